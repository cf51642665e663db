namespace PlatformSdks.Model
{
    /// <summary>
    /// Asks for the processing status of the AI data set of a project on a bench.
    /// </summary>
    public class AiDataSetStatusRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;
    }
}
