/*
 * Holds the success flag, message and time of a data-set operation.
 */
using System;

namespace PlatformSdks.Model
{
    public class AiDataSetResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }
    }
}
