using System;
using System.Threading.Tasks;

namespace PlatformSdks.Model
{
    /// <summary>
    /// Streamed test-step generation; OnEventAsync is called once per event of the stream.
    /// </summary>
    public class AiTestStepsStreamRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string Uuid { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public Func<AiTestStepsStreamResult, Task> OnEventAsync { get; set; }
    }
}
