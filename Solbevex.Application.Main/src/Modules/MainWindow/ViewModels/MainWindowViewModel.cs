/*
 * The main window's view model, exported under the IMainWindowBase contract so that
 * BootstrapperManager's IoC request for that contract can return it. It keeps the same bindable
 * state as MainWindowBase: size defaulting to 1024 by 768, title, window state, icon and shell.
 * Each setter stores its value and raises a change notification unconditionally.
 * BootstrapperManager assigns Shell before the window manager shows this instance.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using Caliburn.Micro;
using Solbevex.Application.Main.Properties;
using Solbevex.Framework.Core.Modules.Shell;

namespace Solbevex.Application.Main.Modules.MainWindow.ViewModels;

[Export(typeof(IMainWindowBase))]
public class MainWindowViewModel : Conductor<IShellBase>, IMainWindowBase
{
    #region Fields

    private IShellBase shell;
    double width = 1024;
    double height = 768;
    string title = Constans.General.GeneralName;
    private WindowState windowState;
    private ImageSource icon;

    #endregion

    #region Properties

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
        // Assigning Shell only stores the reference and notifies bindings; the shell is not
        // activated as the conductor's item here.
        set
        {
            this.shell = value;
            this.NotifyOfPropertyChange(() => this.Shell);
        }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Parameterless, so the container can create the export; all initial state comes from the
    /// field initializers.
    /// </summary>
    public MainWindowViewModel()
    {
    }

    #endregion
}
