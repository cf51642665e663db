namespace PlatformSdks.Model
{
    /// <summary>
    /// Commits and unlocks FilePath in the repository at LocalPath.
    /// </summary>
    public class GitUnLockRequest
    {
        public string LocalPath { get; set; } = string.Empty;

        public string FilePath { get; set; } = string.Empty;
    }
}
