namespace PlatformSdks.Model
{
    /// <summary>
    /// Asks the AI service to turn Description into test steps within conversation Uuid.
    /// </summary>
    public class AiTestStepsRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string Uuid { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;
    }
}
