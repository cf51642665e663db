/*
 * Builds the application configuration from the JSON file and exposes the result as an exported
 * IConfiguration property.
 */
using System.ComponentModel.Composition;
using System.IO;
using Microsoft.Extensions.Configuration;

namespace Solbevex.Application.Main.Modules.Startup.Models;

[Export(typeof(IBootStrapper))]
[Export]
public class ConfigurationBootstrapper : IBootStrapper
{
    #region Properties

    /// <summary>
    /// Stays null until Startup has run.
    /// </summary>
    [Export(typeof(IConfiguration))]
    public IConfiguration Configuration { get; private set; }

    #endregion

    #region Methods

    public virtual void Startup()
    {
        // The file is looked up in the current working directory. It is optional, so a missing
        // file yields an empty configuration instead of an exception, and it is reloaded when it
        // changes on disk.
        IConfigurationBuilder builder = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile(Constans.Startup.ConfigurationFiles.Configuration,
                true,
                true);

        Configuration = builder.Build();
        var applicationName = Configuration[Constans.Startup.ConfigValueNames.ApplicationName];
        var applicationGroupName = Configuration[Constans.Startup.ConfigValueNames.ApplicationGroupName];
    }

    #endregion
}
