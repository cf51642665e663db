namespace PlatformSdks.Model
{
    /// <summary>
    /// Locks FilePath in the repository at LocalPath.
    /// </summary>
    public class GitLockRequest
    {
        public string LocalPath { get; set; } = string.Empty;

        public string FilePath { get; set; } = string.Empty;
    }
}
