/*
 * Supplies the main window title, taken from the platform resources.
 */
using ObvoNor.Properties;

namespace ObvoNor.Modules.Projects.Core.Common
{
    public static class ProjectDefinition
    {
        /// <summary>
        /// Read anew on each access, not cached.
        /// </summary>
        public static string WindowTitle => PlatformsResources.MainWindowTitle;
    }
}
