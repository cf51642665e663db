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
/// Hooks the running Application: its Startup goes to OnStartup, IoC goes to the overridable
/// GetInstance/GetAllInstances/BuildUp, then Configure runs.
/// </summary>
public abstract class BootstrapperBase
{
    private bool isInitialized;

    protected System.Windows.Application Application { get; set; }

    public void Initialize()
    {
        if (isInitialized)
            return;
        isInitialized = true;

        PlatformProvider.Current = new XamlPlatformProvider();
        AssemblySource.Instance.Clear();
        AssemblySource.Instance.AddRange(SelectAssemblies());

        Application = System.Windows.Application.Current;
        if (Application != null)
        {
            Application.Startup += OnStartup;
            Application.Exit += OnExit;
        }

        IoC.GetInstance = GetInstance;
        IoC.GetAllInstances = GetAllInstances;
        IoC.BuildUp = BuildUp;

        Configure();
    }

    protected virtual void Configure()
    {
    }

    protected virtual IEnumerable<Assembly> SelectAssemblies()
    {
        return new[] { Assembly.GetEntryAssembly() ?? GetType().Assembly };
    }

    protected virtual object GetInstance(Type service, string key)
    {
        return Activator.CreateInstance(service);
    }

    protected virtual IEnumerable<object> GetAllInstances(Type service)
    {
        return new[] { Activator.CreateInstance(service) };
    }

    protected virtual void BuildUp(object instance)
    {
    }

    protected virtual void OnStartup(object sender, StartupEventArgs e)
    {
    }

    protected virtual void OnExit(object sender, EventArgs e)
    {
    }
}
