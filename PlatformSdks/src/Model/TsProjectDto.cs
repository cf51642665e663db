namespace PlatformSdks.Model
{
    /// <summary>
    /// A test-system project linked to a bench, with the repository it lives in.
    /// </summary>
    public class TsProjectDto
    {
        public string Id { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string RepoUrl { get; set; } = string.Empty;
    }
}
