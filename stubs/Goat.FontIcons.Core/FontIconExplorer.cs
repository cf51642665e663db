// Stand-in for Goat.FontIcons.Core.FontIconExplorer: the registry of loaded icon resources, keyed
// by style. This code base has one style, the empty one.
namespace Goat.FontIcons.Core;

public static class FontIconExplorer
{
    public static IDictionary<string, FontIconResource> Resources { get; } = new Dictionary<string, FontIconResource>();

    public static string GetStyle(string icon)
    {
        return string.Empty;
    }
}
