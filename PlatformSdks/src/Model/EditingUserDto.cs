namespace PlatformSdks.Model
{
    /// <summary>
    /// Names the user now editing a test case.
    /// </summary>
    public class EditingUserDto
    {
        public string ProjectId { get; set; } = string.Empty;

        public string TestCaseId { get; set; } = string.Empty;

        public string UserId { get; set; } = string.Empty;
    }
}
