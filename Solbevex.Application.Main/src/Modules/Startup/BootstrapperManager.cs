/*
 * Runs the Startup method of every exported IBootStrapper, then resolves the shell and the main
 * window from IoC, links them, and shows the window through Caliburn.Micro's window manager.
 */
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Modules.MainWindow;
using Solbevex.Framework.Core;
using Solbevex.Framework.Core.Modules.Shell;

namespace Solbevex.Application.Main.Modules.Startup;

public class BootstrapperManager : AppBootstrapper
{
    #region Methods

    protected override async void OnStartup(object sender,
        StartupEventArgs e)
    {
        // Bootstrap
        foreach (var bootStrapper in IoC.GetAll<IBootStrapper>())
        {
            bootStrapper.Startup();
        }

        // The bootstrappers run first so that configuration, logging and theme are in place before
        // the shell and window are resolved; an exception from any of them ends startup before a
        // window is shown.
        var shell = IoC.Get<IShellBase>();

        var mainWindow = IoC.Get<IMainWindowBase>();
        mainWindow.Shell = shell;

        await IoC.Get<IWindowManager>().ShowWindowAsync(mainWindow, null, new Dictionary<string, object>());
    }

    #endregion
}
