/*
 * Reports the outcome and time of repository creation. RepositoryUrl is nullable and may be left
 * unset.
 */
using System;

namespace PlatformSdks.Model
{
    public class CreateRepositoryResult
    {
        public bool Success { get; set; }
        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }

        public string? RepositoryUrl { get; set; }
    }
}
