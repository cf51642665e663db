/*
 * Holds the relative log file path that LoggerBootstrapper hands to Serilog's file sink.
 */
namespace Solbevex.Application.Main;

public static partial class Constans
{
    public static class Logger
    {
        public static class Files
        {
            public const string File = "log/General.log";
        }
    }
}
