/*
 * Supplies one icon font to a shared icon registry. The constructor registers the font embedded in
 * the assembly under an empty style key, then builds a map from icon name to character by parsing
 * a stylesheet found next to the executable. Load publishes the instance in
 * Core.FontIconExplorer.Resources under an empty key. Drawing an icon maps its name to a
 * character, picks the font family by the style FontIconExplorer reports, takes that family's
 * first typeface and renders the character as text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Goat.FontIcons.Lucide;

public class FontIconResource : Core.FontIconResource
{
    public FontIconResource()
    {
        // The stylesheet is read from disk under the application base directory, so it must be
        // deployed there alongside the executable.
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources\\Fonts");

        // The empty key is the only style registered here, so GetFontFamily works only for icons
        // whose style resolves to the empty string.
        FontFamilies.Add("", new System.Windows.Media.FontFamily(new Uri("pack://application:,,,/Goat.FontIcons.Lucide;component/Resources/Fonts/", UriKind.Absolute), "./#lucide"));

        string style_name = path + "\\" + "lucide.css";
        // The regex captures the text between ".icon-" and ":before", so ".icon-house:before"
        // yields the name "house".
        FontIcons = Core.StyleParser.Parse(style_name, "\\.icon-(.+):before");
    }

    public override void Load()
    {
        string definition = "";
        // Replacing an existing entry instead of adding makes repeated Load calls leave a single
        // entry that points at the latest instance.
        if (Core.FontIconExplorer.Resources.ContainsKey(definition))
            Core.FontIconExplorer.Resources[definition] = this;
        else
            Core.FontIconExplorer.Resources.Add(definition, this);
    }

    public override System.Windows.Media.FontFamily GetFontFamily(string icon)
    {
        var style = Core.FontIconExplorer.GetStyle(icon);
        return base.FontFamilies[style];
    }

    public override string GetIconName(string icon)
    {
        var source = "";
        // Returns the second segment, so "x_house" gives "house" and "a_b_c" gives "b". A name
        // with no underscore gives the empty string.
        var split = icon.ToString().Split('_');
        if (split.Length > 1)
            return split[1];

        return source;
    }

    public override System.Windows.Media.Typeface GetTypeFace(string icon)
    {
        // FirstOrDefault yields null when the family has no typefaces, and CreateFormattedText
        // then returns null.
        return this.GetFontFamily(icon).GetTypefaces().FirstOrDefault();
    }

    public override string GetUnicode(string icon)
    {
        // This is a direct lookup with no fallback for names missing from the parsed map.
        return base.FontIcons[icon];
    }

    public override System.Windows.Media.ImageSource CreateImageSource(
      string icon,
      System.Windows.Media.Brush primary,
      System.Windows.Media.Brush? secondary = null,
      bool? swapOpacity = null,
      double? primaryOpacity = null,
      double? secondaryOpacity = null,
      double emSize = 100.0)
    {
        // Only primary and emSize affect the result, because CreateDrawing does not read the other
        // styling arguments.
        return new System.Windows.Media.DrawingImage(this.CreateDrawing(icon, primary, secondary, swapOpacity, primaryOpacity, secondaryOpacity, emSize));
    }

    public override System.Windows.Media.Drawing? CreateDrawing(
      string icon,
      System.Windows.Media.Brush primary,
      System.Windows.Media.Brush? secondary = null,
      bool? swapOpacity = null,
      double? primaryOpacity = null,
      double? secondaryOpacity = null,
      double emSize = 100.0)
    {
        if (string.IsNullOrEmpty(icon))
            return null;
        string unicode = this.GetUnicode(icon);
        if (string.IsNullOrEmpty(unicode))
            return null;
        System.Windows.Media.DrawingVisual drawingVisual = new System.Windows.Media.DrawingVisual();
        // Disposing the context closes it, which commits the text to drawingVisual.Drawing before
        // it is returned.
        using (DrawingContext drawingContext = drawingVisual.RenderOpen())
        {
            System.Windows.Media.Typeface typeFace = this.GetTypeFace(icon);
            System.Windows.Media.FormattedText formattedText = this.CreateFormattedText(unicode, typeFace, primary, emSize);
            drawingContext.DrawText(formattedText, new System.Windows.Point(0.0, 0.0));
        }
        return drawingVisual.Drawing;
    }

    private System.Windows.Media.FormattedText CreateFormattedText(
      string text,
      System.Windows.Media.Typeface? typeface,
      System.Windows.Media.Brush foregroundBrush,
      double emSize = 100.0)
    {
        // The result is null when the text is empty or the typeface is missing.
        return string.IsNullOrEmpty(text) || typeface == null ? null : new System.Windows.Media.FormattedText(text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, typeface, emSize, foregroundBrush)
        {
            TextAlignment = TextAlignment.Center,
            MaxLineCount = 1,
            Trimming = TextTrimming.None
        };
    }

    private System.Windows.Media.FormattedText CreateFormattedText(
      string icon,
      System.Windows.Media.Brush foregroundBrush,
      double emSize = 100.0)
    {
        // Resolves both the character and the typeface from the icon name before building the
        // text.
        return this.CreateFormattedText(this.GetUnicode(icon), this.GetTypeFace(icon), foregroundBrush, emSize);
    }
}
