namespace PlatformSdks.Model
{
    /// <summary>
    /// Outcome of a data-set status query; Status is the service's processing status.
    /// </summary>
    public class AiDataSetStatusResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public string Status { get; set; } = string.Empty;
    }
}
