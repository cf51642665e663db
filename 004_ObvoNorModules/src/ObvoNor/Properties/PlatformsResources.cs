namespace ObvoNor.Properties
{
    public partial class PlatformsResources
    {
        public static string FilterGitExecutable => ResourceManager.GetString(nameof(FilterGitExecutable), lg);

        public static string FileGitExe => ResourceManager.GetString(nameof(FileGitExe), lg);

        public static string AIExecutionProcessCompletedStage => ResourceManager.GetString(nameof(AIExecutionProcessCompletedStage), lg);
    }
}
