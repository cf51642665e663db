using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// A commit of FilePaths in LocalPath, pushed to RemoteUrl. An empty GitExePath means git on the
    /// PATH.
    /// </summary>
    public class GitCommitRequest
    {
        public string RemoteUrl { get; set; } = string.Empty;

        public string LocalPath { get; set; } = string.Empty;

        public string PersonalAccessToken { get; set; } = string.Empty;

        public string GitExePath { get; set; } = string.Empty;

        public List<string> FilePaths { get; set; } = new List<string>();
    }
}
