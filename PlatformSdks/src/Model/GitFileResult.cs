/*
 * Reports a version-control file operation: where the file was saved locally, its size, the
 * revision, the time and the checkout directory.
 */
using System;

namespace PlatformSdks.Model
{
    public class GitFileResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public string LocalFilePath { get; set; } = string.Empty;

        public long FileSize { get; set; }

        public long Revision { get; set; }

        public DateTime OperationTime { get; set; }

        /// <summary>
        /// 保存本地路径
        /// </summary>
        public string? CheckOutDir { get; set; }
    }
}
