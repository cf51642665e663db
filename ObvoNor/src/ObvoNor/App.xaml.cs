/*
 * Startup registers the Syncfusion license, hooks a process-wide unhandled-exception handler that
 * logs through Serilog, and creates a Bootstartup object before WPF's base startup runs. The
 * dispatcher handler logs UI-thread exceptions and marks them handled.
 */
using System.Windows;

namespace ObvoNor;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
        AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        // The Bootstartup object is created before base.OnStartup raises the Startup event.
        Modules.Startup.Bootstartup bootstartup = new Modules.Startup.Bootstartup();
        base.OnStartup(e);
    }

    void OnDispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
    {
        Serilog.Log.Error(e.Exception, "Unhanded Exception");
        // Setting Handled keeps WPF from terminating the application on this exception.
        e.Handled=true;
    }

    void OnUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
    {
        // ExceptionObject can be a non-Exception object, and such objects are not logged.
        Exception ex = e.ExceptionObject as Exception;
        if (ex != null)
        {
            Serilog.Log.Error(ex.ToString(), "Unhanded Exception");
            return;
        }
    }
}
