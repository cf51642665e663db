namespace ObvoNor.Properties
{
    public partial class PlatformsResources
    {
        /// <summary>
        /// The keys of this class come from a hidden string pool and have no text here: a missing key
        /// gives back the key itself, as in MessageResourceText, so the messages built from it still format.
        /// </summary>
        static PlatformsResources() => resourceMan = new KeyFallbackResourceManager();

        public static string FilterGitExecutable => ResourceManager.GetString(nameof(FilterGitExecutable), resourceCulture);

        public static string FileGitExe => ResourceManager.GetString(nameof(FileGitExe), resourceCulture);

        public static string AIExecutionProcessCompletedStage => ResourceManager.GetString(nameof(AIExecutionProcessCompletedStage), resourceCulture);

        private sealed class KeyFallbackResourceManager() : System.Resources.ResourceManager("ObvoNor.Properties.PlatformsResources", typeof(PlatformsResources).Assembly)
        {
            public override string GetString(string name, System.Globalization.CultureInfo culture) => base.GetString(name, culture) ?? name;
        }
    }
}
