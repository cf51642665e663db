// Plain stand-in for Solbevex.Framework.Core: Properties.Resources, the framework's strings that ObvoNor reads.
namespace Solbevex.Framework.Core.Properties;

public static class Resources
{
    public static string ThemeLightName => "LightTheme";

    public static string ThemeDarkName => "DarkTheme";
}
