/*
 * Carries the success flag, message and time of a git operation.
 */
using System;

namespace PlatformSdks.Model
{
    public class GitOptResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }
    }
}
