/*
 * Describes a WPF main window's state, size, title and icon, plus an attached shell object.
 */
using System.Windows;
using System.Windows.Media;
using Solbevex.Framework.Core.Modules.Shell;

namespace Solbevex.Application.Main.Modules.MainWindow;

public interface IMainWindowBase
{
    WindowState WindowState { get; set; }
    double Width { get; set; }
    double Height { get; set; }
    public string Title { get; set; }
    ImageSource Icon { get; set; }
    /// <summary>
    /// Both readable and settable, so the shell can be assigned after construction.
    /// </summary>
    IShellBase Shell { get; set; }
}
