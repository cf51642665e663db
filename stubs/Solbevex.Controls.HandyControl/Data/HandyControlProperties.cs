// Stand-in for Solbevex.Controls.HandyControl.Data.HandyControlProperties: the window settings keys
// that a window manager applies to the dialog window it creates (its property names).
namespace Solbevex.Controls.HandyControl.Data;

public static class HandyControlProperties
{
    public const string WidthName = "Width";
    public const string HeightName = "Height";
    public const string Title = "Title";
}
