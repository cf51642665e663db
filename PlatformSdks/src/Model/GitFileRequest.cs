namespace PlatformSdks.Model
{
    /// <summary>
    /// A git operation on LocalPath against RemoteUrl. An empty GitExePath means git on the PATH; an
    /// empty PersonalAccessToken sends no auth header.
    /// </summary>
    public class GitFileRequest
    {
        public string RemoteUrl { get; set; } = string.Empty;

        public string LocalPath { get; set; } = string.Empty;

        public string PersonalAccessToken { get; set; } = string.Empty;

        public string GitExePath { get; set; } = string.Empty;
    }
}
