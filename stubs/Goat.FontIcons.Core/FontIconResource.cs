// Stand-in for Goat.FontIcons.Core.FontIconResource: the base of an icon font; the fonts and the
// icon-name-to-character map are filled by the derived resource.
using System.Windows.Media;

namespace Goat.FontIcons.Core;

public abstract class FontIconResource
{
    public IDictionary<string, FontFamily> FontFamilies { get; } = new Dictionary<string, FontFamily>();

    public IDictionary<string, string> FontIcons { get; set; } = new Dictionary<string, string>();

    public abstract void Load();

    public abstract FontFamily GetFontFamily(string icon);

    public abstract string GetIconName(string icon);

    public abstract Typeface GetTypeFace(string icon);

    public abstract string GetUnicode(string icon);

    public abstract ImageSource CreateImageSource(string icon, Brush primary, Brush? secondary = null, bool? swapOpacity = null, double? primaryOpacity = null, double? secondaryOpacity = null, double emSize = 100.0);

    public abstract Drawing? CreateDrawing(string icon, Brush primary, Brush? secondary = null, bool? swapOpacity = null, double? primaryOpacity = null, double? secondaryOpacity = null, double emSize = 100.0);
}
