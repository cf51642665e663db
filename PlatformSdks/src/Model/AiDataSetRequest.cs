namespace PlatformSdks.Model
{
    /// <summary>
    /// Creates the AI data set of a project on a bench; ApiUrl is the AI service base address.
    /// </summary>
    public class AiDataSetRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;
    }
}
