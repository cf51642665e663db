/*
 * Builds WPF pack URIs that point into the assembly containing this helper, and loads bitmaps or
 * icon paths from them.
 */
using System.Reflection;
using System.Windows.Media.Imaging;
using Solbevex.Application.Main.Resources;

namespace ObvoNor.Resources;
public static class ResourceHelper
{
    public static string GetUriString(string relativeUri)
    {
        // The executing assembly is the one containing this helper, so the URI targets it whatever
        // the calling assembly is.
        string resourceAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        return ResourceUtility.GetUriString(resourceAssemblyName, relativeUri);
    }

    public static BitmapImage GetBitmap(string name)
    {
        string resourceAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        BitmapImage bitMap = new BitmapImage(new Uri("pack://application:,,,/" + resourceAssemblyName + ";component/" + name));
        return bitMap;
    }

    public static string GetIconString(string relativeUri)
    {
        string resourceAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        string iconUri = "pack://application:,,,/" + resourceAssemblyName + ";component/" + relativeUri;
        return iconUri;
    }

    /// <summary>
    /// The value of each constant is its own name, such as "FontAwesome".
    /// </summary>
    public const string FontAwesome = nameof(FontAwesome);

    public const string SubStep = nameof(SubStep);

    /// <summary>
    /// Icon of a font glyph, addressed as family/code (hexadecimal) in the same pack format.
    /// </summary>
    public static string GetIconString(string family, int glyph)
    {
        // Glyph 61440 formats as uppercase hex "F000" without padding, giving the relative path
        // "FontAwesome/F000".
        return GetIconString(family + "/" + glyph.ToString("X"));
    }
}
