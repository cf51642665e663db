/*
 * Replaces Serilog's global logger with one that writes Debug level and above to the log file,
 * rolling over to a new date-stamped file each day.
 */
using System.ComponentModel.Composition;
using Serilog;

namespace Solbevex.Application.Main.Modules.Startup.Models;

[Export(typeof(IBootStrapper))]
[Export]
public class LoggerBootstrapper : IBootStrapper
{
    #region Methods

    public virtual void Startup()
    {
        Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Debug()
            .WriteTo.File(Constans.Logger.Files.File,
                rollingInterval: RollingInterval.Day)
            .CreateLogger();
    }

    #endregion
}
