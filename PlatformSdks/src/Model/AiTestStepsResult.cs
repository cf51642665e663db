using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// Answer of a test-step generation: Type tells whether Content is a question or TestSteps holds
    /// steps; History is the conversation so far. The lists may be null.
    /// </summary>
    public class AiTestStepsResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public string Type { get; set; } = string.Empty;

        public string Content { get; set; } = string.Empty;

        public List<TestStepDto> TestSteps { get; set; }

        public List<AiChatDto> History { get; set; }
    }
}
