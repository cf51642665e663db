/*
 * Holds a flash task's project and task ids, with its verdict and operation time as text.
 */
namespace PlatformSdks.Model
{
    public class FlashResultDto
    {
        public string ProjectId;

        public string TaskId;

        public string Verdict { get; set; }

        public string OperateTime { get; set; }
    }
}
