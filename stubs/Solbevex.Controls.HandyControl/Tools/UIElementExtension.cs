// Stand-in for Solbevex.Controls.HandyControl.Tools.Extension.UIElementExtension: Show(bool) sets Visibility.
using System.Windows;

namespace Solbevex.Controls.HandyControl.Tools.Extension;

/// <summary>
/// Passing false collapses the element, so it takes no layout space.
/// </summary>
public static class UIElementExtension
{
    public static void Show(this UIElement element, bool show)
    {
        element.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
    }
}
