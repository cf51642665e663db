/*
 * Holds the main window's bindable state as a Caliburn.Micro conductor: size, title, window state,
 * icon and the hosted shell. Every setter stores the value and then raises a change notification,
 * even when the new value equals the old one. The defaults give a 1024 by 768 window titled with
 * the general application name.
 */
using System.Windows;
using System.Windows.Media;
using Caliburn.Micro;
using Solbevex.Framework.Core.Modules.Shell;

namespace Solbevex.Application.Main.Modules.MainWindow;

public class MainWindowBase : Conductor<IShellBase>, IMainWindowBase
{
    #region Fields

    private IShellBase shell;
    private double width = 1024;
    private double height = 768;
    private string title = Constans.General.GeneralName;
    private WindowState windowState;
    private ImageSource icon;

    #endregion

    #region Properties

    /// <summary>
    /// Starts at the enum's default value, Normal, until a binding or caller sets it.
    /// </summary>
    public WindowState WindowState
    {
        get => this.windowState;
        set
        {
            this.windowState = value;
            this.NotifyOfPropertyChange(() => this.WindowState);
        }
    }

    public double Width
    {
        get => this.width;
        set
        {
            this.width = value;
            this.NotifyOfPropertyChange(() => this.Width);
        }
    }

    public double Height
    {
        get => this.height;
        set
        {
            this.height = value;
            this.NotifyOfPropertyChange(() => this.Height);
        }
    }

    public string Title
    {
        get => this.title;
        set
        {
            this.title = value;
            this.NotifyOfPropertyChange(() => this.Title);
        }
    }

    public ImageSource Icon
    {
        get => this.icon;
        set
        {
            this.icon = value;
            this.NotifyOfPropertyChange(() => this.Icon);
        }
    }

    public IShellBase Shell
    {
        get => this.shell;
        // Setting Shell only stores the reference and notifies bindings; nothing here activates it
        // as the conductor's item.
        set
        {
            this.shell = value;
            this.NotifyOfPropertyChange(() => this.Shell);
        }
    }

    #endregion
}
