/*
 * Holds a general operation outcome as a success flag, message and time.
 */
using System;

namespace PlatformSdks.Model
{
    public class OperateResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }
    }
}
