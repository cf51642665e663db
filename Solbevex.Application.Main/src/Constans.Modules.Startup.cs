/*
 * Names the JSON configuration file and the keys that ConfigurationBootstrapper reads from it at
 * startup.
 */
namespace Solbevex.Application.Main;

public static partial class Constans
{
    public static class Startup
    {
        public static class ConfigurationFiles
        {
            /// <summary>
            /// Resolved by ConfigurationBootstrapper against the process's current working
            /// directory.
            /// </summary>
            public const string Configuration = "config.json";
        }
        public static class ConfigValueNames
        {
            public const string ApplicationName = "ApplicationName";
            public const string ApplicationGroupName = "ApplicationGroupName";
        }
    }
}
