namespace PlatformSdks.Model
{
    /// <summary>
    /// Releases the lock on FilePath in the repository at LocalPath.
    /// </summary>
    public class GitCancelLockRequest
    {
        public string LocalPath { get; set; } = string.Empty;

        public string FilePath { get; set; } = string.Empty;
    }
}
