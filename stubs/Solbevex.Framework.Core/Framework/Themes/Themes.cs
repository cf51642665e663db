// Plain stand-in for Solbevex.Framework.Core: ITheme, IThemeManager and the theme manager.
using System.ComponentModel.Composition;
using System.Windows;

namespace Solbevex.Framework.Core.Framework.Themes;

public interface ITheme
{
    string Name { get; }

    IEnumerable<Uri> ApplicationResources { get; }

    IEnumerable<Uri> MainWindowResources { get; }
}

public interface IThemeManager
{
    ITheme CurrentTheme { get; }

    bool SetCurrentTheme(string name);
}

/// <summary>
/// Setting a theme by name replaces the previous theme's dictionaries in the application's
/// resources by the new theme's (application, then main window resources).
/// </summary>
[Export(typeof(IThemeManager))]
public class ThemeManager : IThemeManager
{
    [ImportMany]
    private IEnumerable<ITheme> themes;

    private readonly List<ResourceDictionary> applied = new();

    public ITheme CurrentTheme { get; private set; }

    public bool SetCurrentTheme(string name)
    {
        var theme = themes.FirstOrDefault(t => t.Name == name);
        if (theme == null)
            return false;

        var dictionaries = System.Windows.Application.Current?.Resources.MergedDictionaries;
        if (dictionaries != null)
        {
            foreach (var dictionary in applied)
                dictionaries.Remove(dictionary);
            applied.Clear();
            foreach (var uri in theme.ApplicationResources.Concat(theme.MainWindowResources))
            {
                var dictionary = new ResourceDictionary { Source = uri };
                dictionaries.Add(dictionary);
                applied.Add(dictionary);
            }
        }

        CurrentTheme = theme;
        return true;
    }
}
