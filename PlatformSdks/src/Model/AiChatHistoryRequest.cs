namespace PlatformSdks.Model
{
    /// <summary>
    /// Asks for the chat history of conversation Uuid.
    /// </summary>
    public class AiChatHistoryRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string Uuid { get; set; } = string.Empty;
    }
}
