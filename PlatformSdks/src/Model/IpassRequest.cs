namespace PlatformSdks.Model
{
    /// <summary>
    /// Query for the benches of a project on the test-bench service; Url is the full service address.
    /// </summary>
    public class IpassRequest
    {
        public string ProjectId { get; set; } = string.Empty;

        public string Token { get; set; } = string.Empty;

        public string Url { get; set; } = string.Empty;
    }
}
