using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using ObvoNor.Modules.Platforms;
using PlatformSdks.Interface;
using PlatformSdks.Service;
using Solbevex.Framework.Core;
using Xunit;

namespace ObvoNor.Tests.Startup;

public class CompositionTests
{
    /// <summary>
    /// The start asks IoC for the platform service: the assemblies the program's bootstrapper selects
    /// must hold it and the SDK factory it imports. WPF types don't load here, so the catalog takes
    /// the selected assemblies' other types.
    /// </summary>
    [Fact]
    public void SelectedAssembliesComposeThePlatformService()
    {
        var assemblies = AppBootstrapper.SelectAssemblies(typeof(IPlatformsService).Assembly);
        var types = assemblies.SelectMany(a =>
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        });
        using var container = new CompositionContainer(new TypeCatalog(types));

        Assert.NotNull(container.GetExportedValue<IPlatformsService>());
        Assert.IsType<PlatformSdkService>(container.GetExportedValue<IPlatformFactory>());
    }
}
