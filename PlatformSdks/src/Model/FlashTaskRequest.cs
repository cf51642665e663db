/*
 * Identifies a flash task by its project id and task id.
 */
namespace PlatformSdks.Model
{
    public class FlashTaskRequest
    {
        public string ProjectId;

        public string TaskId;
    }
}
