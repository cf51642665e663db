// Plain stand-in for Solbevex.Framework.Core: AppBootstrapper (a MEF container behind IoC) and PackUriHelper.
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Reflection;
using System.Windows;
using Caliburn.Micro;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Solbevex.Framework.Core;

/// <summary>
/// Composes the program's assemblies (see SelectAssemblies) in one MEF container and serves IoC from it; a
/// WindowManager and an EventAggregator are exported as well.
/// </summary>
public class AppBootstrapper : BootstrapperBase
{
    protected CompositionContainer Container { get; set; }

    public AppBootstrapper()
    {
        PreInitialize();
        Initialize();
    }

    protected virtual void PreInitialize()
    {
    }

    protected override void Configure()
    {
        var catalog = new AggregateCatalog(AssemblySource.Instance.Select(a => new AssemblyCatalog(a)));
        Container = new CompositionContainer(catalog, true);

        var batch = new CompositionBatch();
        batch.AddExportedValue<IWindowManager>(new WindowManager());
        batch.AddExportedValue<IEventAggregator>(new EventAggregator());
        batch.AddExportedValue(Container);
        Container.Compose(batch);
    }

    protected override IEnumerable<Assembly> SelectAssemblies() => SelectAssemblies(GetType().Assembly);

    /// <summary>
    /// The entry assembly, the program's assembly, this framework, and the assemblies shipped beside
    /// the program that it references or has loaded and that reference this framework or MEF (the
    /// ones that can hold parts; the shared runtime's assemblies are not the program's).
    /// </summary>
    public static IEnumerable<Assembly> SelectAssemblies(Assembly program)
    {
        var framework = typeof(AppBootstrapper).Assembly;
        var partNames = new[] { framework.GetName().Name, typeof(ExportAttribute).Assembly.GetName().Name };
        var entry = Assembly.GetEntryAssembly() ?? program;
        var assemblies = new List<Assembly> { entry, program, framework };

        var candidates = program.GetReferencedAssemblies()
            .Where(r => File.Exists(Path.Combine(AppContext.BaseDirectory, r.Name + ".dll"))).Select(Assembly.Load)
            .Concat(AppDomain.CurrentDomain.GetAssemblies());
        foreach (var assembly in candidates)
        {
            if (assembly.GetReferencedAssemblies().Any(r => partNames.Contains(r.Name)))
                assemblies.Add(assembly);
        }
        return assemblies.Distinct();
    }

    /// <summary>
    /// The key, when given, is the MEF contract name (e.g. ".cas" for a document type).
    /// </summary>
    protected override object GetInstance(Type service, string key)
    {
        var contract = string.IsNullOrEmpty(key) ? AttributedModelServices.GetContractName(service) : key;
        var exports = Container.GetExportedValues<object>(contract);
        var instance = exports.FirstOrDefault();
        if (instance != null)
            return instance;
        throw new Exception($"Could not locate any instances of contract {contract}.");
    }

    protected override IEnumerable<object> GetAllInstances(Type service)
    {
        return Container.GetExportedValues<object>(AttributedModelServices.GetContractName(service));
    }

    protected override void BuildUp(object instance)
    {
        Container.SatisfyImportsOnce(instance);
    }
}

/// <summary>
/// Pack URIs of resources built into the program (the entry assembly).
/// </summary>
public static class PackUriHelper
{
    public static string GetImageUri(string relativePath)
    {
        var assemblyName = (Assembly.GetEntryAssembly() ?? typeof(PackUriHelper).Assembly).GetName().Name;
        return "pack://application:,,,/" + assemblyName + ";component/" + relativePath;
    }
}
