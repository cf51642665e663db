/*
 * Describes the result of a single file operation: success, message, local path, size, revision,
 * time and checkout directory.
 */
using System;

namespace ObvoNor.Modules.Platforms.Models
{
    public class GitFileResult
    {
        private string _message = string.Empty;
        private string _localFilePath = string.Empty;

        public bool Success { get; set; }

        public string Message
        {
            get => _message;
            // A null value is stored as an empty string. Because the field also starts empty,
            // Message and LocalFilePath never return null.
            set => _message = value ?? string.Empty;
        }

        public string LocalFilePath
        {
            get => _localFilePath;
            set => _localFilePath = value ?? string.Empty;
        }

        public long FileSize { get; set; }

        public long Revision { get; set; }

        public DateTime OperationTime { get; set; }

        /// <summary>
        /// Unlike the text properties above, CheckOutDir has no null guard and starts as null.
        /// </summary>
        public string CheckOutDir { get; set; }
    }
}
