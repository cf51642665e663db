namespace PlatformSdks.Model
{
    /// <summary>
    /// Asks the repository service at Url to create DirectoryPath for a project on a bench; Token
    /// authorizes the call.
    /// </summary>
    public class CreateRepositoryRequest
    {
        public string Url { get; set; } = string.Empty;

        public string Token { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string DirectoryPath { get; set; } = string.Empty;
    }
}
