// Plain stand-in for Caliburn.Micro (WPF platform): BootstrapperBase and AssemblySource, as far as ObvoNor calls them.
using System.Reflection;
using System.Windows;

namespace Caliburn.Micro;

/// <summary>
/// The assemblies the views and parts are looked up in; filled from SelectAssemblies.
/// </summary>
public static class AssemblySource
{
    public static readonly IObservableCollection<Assembly> Instance = new BindableCollection<Assembly>();
}

/// <summary>
/// Hooks the running Application: its Startup goes to OnStartup, IoC goes to the derived
/// GetInstance/GetAllInstances/BuildUp, then Configure runs.
/// </summary>
public abstract class BootstrapperBase
{
    public void Initialize()
    {
        PlatformProvider.Current = new XamlPlatformProvider();
        AssemblySource.Instance.Clear();
        AssemblySource.Instance.AddRange(SelectAssemblies());

        if (System.Windows.Application.Current is { } application)
            application.Startup += OnStartup;

        IoC.GetInstance = GetInstance;
        IoC.GetAllInstances = GetAllInstances;
        IoC.BuildUp = BuildUp;

        Configure();
    }

    protected abstract void Configure();

    protected abstract IEnumerable<Assembly> SelectAssemblies();

    protected abstract object GetInstance(Type service, string key);

    protected abstract IEnumerable<object> GetAllInstances(Type service);

    protected abstract void BuildUp(object instance);

    protected virtual void OnStartup(object sender, StartupEventArgs e)
    {
    }
}
