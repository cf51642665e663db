/*
 * Reports a git commit's outcome: revision, commit time, the committed files and their count,
 * error details and the local checkout directory.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class GitCommitResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public long Revision { get; set; }

        public DateTime CommitTime { get; set; }

        /// <summary>
        /// Set separately from CommittedFiles, because nothing here derives the count from the
        /// list.
        /// </summary>
        public int CommittedFilesCount { get; set; }

        public List<string> CommittedFiles { get; set; } = new List<string>();

        public string ErrorDetails { get; set; } = string.Empty;
        /// <summary>
        /// 保存本地路径
        /// </summary>
        public string? CheckOutDir { get; set; }
    }
}
