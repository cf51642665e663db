// Stand-in for Syncfusion.SfSkinManager (SfSkinManager, Theme): themes are not part of this
// stand-in, so setting one changes nothing on screen.
using System.Windows;

namespace Syncfusion.SfSkinManager;

public static class SfSkinManager
{
    public static bool ApplyThemeAsDefaultStyle { get; set; }

    public static void SetTheme(DependencyObject obj, Theme theme)
    {
    }
}

public class Theme
{
    public Theme(string themeName)
    {
    }
}
