/*
 * Locates a test report file by its project, task, path, file name and display name.
 */
namespace PlatformSdks.Model
{
    public class TestReportDto
    {
        public string projectId;

        public string taskId;

        public string filePath;

        public string fileName;

        public string displayName;
    }
}
