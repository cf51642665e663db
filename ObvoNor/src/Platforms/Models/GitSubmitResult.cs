/*
 * Describes the outcome of a submit: success, message, revision, commit time, error details, the
 * committed file paths and a separate count of them.
 */
using System;
using System.Collections.Generic;

namespace ObvoNor.Modules.Platforms.Models
{
    public class GitSubmitResult
    {
        private string _message = string.Empty;
        private string _errorDetails = string.Empty;
        private List<string> _committedFiles = new List<string>();

        public bool Success { get; set; }

        public string Message
        {
            get => _message;
            set => _message = value ?? string.Empty;
        }

        public long Revision { get; set; }

        /// <summary>
        /// This count is set separately from CommittedFiles, and nothing here keeps the two in
        /// step.
        /// </summary>
        public int CommittedFilesCount { get; set; }

        public DateTime CommitTime { get; set; }

        public string ErrorDetails
        {
            get => _errorDetails;
            set => _errorDetails = value ?? string.Empty;
        }

        public List<string> CommittedFiles
        {
            get => _committedFiles;
            // A null value is replaced with a new empty list, so callers can enumerate or add to
            // it without a null check.
            set => _committedFiles = value ?? new List<string>();
        }

        public string CheckOutDir { get; set; }
    }
}
