using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// One event of a streamed test-step generation; Event names the stream stage. The lists may be
    /// null.
    /// </summary>
    public class AiTestStepsStreamResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }

        public string Type { get; set; } = string.Empty;

        public string Event { get; set; } = string.Empty;

        public string Content { get; set; } = string.Empty;

        public List<TestStepDto> TestSteps { get; set; }

        public List<AiChatDto> History { get; set; }
    }
}
