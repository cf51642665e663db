/*
 * Checks that ConfigurationBootstrapper builds its configuration from the config.json in the
 * current directory. StartIn switches the working directory for one Startup call and restores it
 * in finally. This keeps a failing bootstrapper from leaving later tests in the wrong directory.
 */
using Solbevex.Application.Main.Modules.Startup.Models;
using Xunit;

namespace Solbevex.Application.Main.Tests;

/// <summary>
/// The bootstrapper reads config.json from the working directory, which these tests change.
/// </summary>
public class ConfigurationBootstrapperTests
{
    private static Microsoft.Extensions.Configuration.IConfiguration StartIn(string directory)
    {
        var previous = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(directory);
        try
        {
            var bootstrapper = new ConfigurationBootstrapper();
            bootstrapper.Startup();
            return bootstrapper.Configuration;
        }
        finally
        {
            Directory.SetCurrentDirectory(previous);
        }
    }

    [Fact]
    public void ReadsTheSettingsFileShippedNextToTheProgram()
    {
        // The test output folder holds the shipped config.json, whose application and group names
        // are asserted.
        var configuration = StartIn(AppContext.BaseDirectory);

        Assert.Equal("ObvoNor", configuration[Constans.Startup.ConfigValueNames.ApplicationName]);
        Assert.Equal("Solbevex", configuration[Constans.Startup.ConfigValueNames.ApplicationGroupName]);
    }

    [Fact]
    public void WithoutASettingsFileTheConfigurationIsEmpty()
    {
        var folder = Directory.CreateTempSubdirectory("configuration").FullName;
        try
        {
            // An empty temp folder has no config.json, and a missing key reads as null rather than
            // throwing.
            Assert.Null(StartIn(folder)[Constans.Startup.ConfigValueNames.ApplicationName]);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
