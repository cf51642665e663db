namespace PlatformSdks.Model
{
    /// <summary>
    /// One message of an AI conversation: Role (e.g. user or assistant) and Content.
    /// </summary>
    public class AiChatDto
    {
        public string Role { get; set; } = string.Empty;

        public string Content { get; set; } = string.Empty;
    }
}
