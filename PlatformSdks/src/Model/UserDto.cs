namespace PlatformSdks.Model
{
    /// <summary>
    /// A user of the ALM platform, as an id and name pair.
    /// </summary>
    public class UserDto
    {
        public string UserId { get; set; } = string.Empty;

        public string UserName { get; set; } = string.Empty;
    }
}
