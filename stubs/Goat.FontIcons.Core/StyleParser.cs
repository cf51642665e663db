// Stand-in for Goat.FontIcons.Core.StyleParser: reads an icon-font stylesheet and maps each icon
// name (the pattern's first capture group, matched on a rule's selector) to the character its
// `content: "\XXXX"` escape names.
using System.IO;
using System.Text.RegularExpressions;

namespace Goat.FontIcons.Core;

public static class StyleParser
{
    private static readonly Regex Content = new(@"content:\s*[""']\\([0-9a-fA-F]+)[""']");

    public static Dictionary<string, string> Parse(string cssFilePath, string regexPattern)
    {
        var icons = new Dictionary<string, string>();
        var selectorRegex = new Regex(regexPattern);
        foreach (var rule in File.ReadAllText(cssFilePath).Split('}'))
        {
            var parts = rule.Split('{');
            var content = parts.Length == 2 ? Content.Match(parts[1]) : Match.Empty;
            if (!content.Success)
                continue;

            var character = char.ConvertFromUtf32(Convert.ToInt32(content.Groups[1].Value, 16));
            foreach (var selector in parts[0].Split(','))
            {
                var name = selectorRegex.Match(selector.Trim());
                if (name.Success)
                    icons[name.Groups[1].Value] = character;
            }
        }

        return icons;
    }
}
