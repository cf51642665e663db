/*
 * Carries the success flag, message and time returned for a flash result.
 */
using System;

namespace PlatformSdks.Model
{
    public class FlashResultResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }
    }
}
