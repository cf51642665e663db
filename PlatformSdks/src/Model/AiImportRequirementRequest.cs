namespace PlatformSdks.Model
{
    /// <summary>
    /// Imports the requirement files in FolderPath into the AI data set of a project on a bench.
    /// </summary>
    public class AiImportRequirementRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string FolderPath { get; set; } = string.Empty;
    }
}
