// Stand-in for Solbevex.Controls.HandyControl.Controls.Dialog: the content is shown in a plain
// borderless window owned by the window of the element registered under the token.
using System.Windows;
using System.Windows.Controls;

namespace Solbevex.Controls.HandyControl.Controls;

/// <summary>
/// Register keeps one element per token in a static map, and Unregister removes it only for that
/// same element; Show centres on screen when the token finds no element with a window, and a
/// repeated Close does nothing.
/// </summary>
public class Dialog : ContentControl
{
    private static readonly Dictionary<string, FrameworkElement> Containers = new();

    private Window _window;

    public bool IsClosed { get; private set; }

    public static void Register(string token, FrameworkElement element)
    {
        Containers[token] = element;
    }

    public static void Unregister(string token, FrameworkElement element)
    {
        if (Containers.TryGetValue(token, out var registered) && registered == element)
        {
            Containers.Remove(token);
        }
    }

    public static Dialog Show<T>(string token) where T : new()
    {
        var dialog = new Dialog { Content = new T() };
        dialog._window = new Window
        {
            Content = dialog,
            WindowStyle = WindowStyle.None,
            ResizeMode = ResizeMode.NoResize,
            SizeToContent = SizeToContent.WidthAndHeight,
            ShowInTaskbar = false
        };
        if (!string.IsNullOrEmpty(token) && Containers.TryGetValue(token, out var element) && Window.GetWindow(element) is Window owner)
        {
            dialog._window.Owner = owner;
            dialog._window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
        else
        {
            dialog._window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
        dialog._window.Show();
        return dialog;
    }

    public void Close()
    {
        if (IsClosed)
        {
            return;
        }
        IsClosed = true;
        _window?.Close();
    }
}
