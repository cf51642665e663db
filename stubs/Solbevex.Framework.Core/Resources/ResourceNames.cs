// Plain stand-in for Solbevex.Framework.Core: ResourceTools and ElementIcon, names of framework resources.
namespace Solbevex.Framework.Core.Resources;

public static class ResourceTools
{
    public static string DeleteIcon => "pack://application:,,,/Solbevex.Framework.Core;component/Resources/Icons/Delete.png";
}

/// <summary>
/// Icon names, given to the program's resource helper.
/// </summary>
public static class ElementIcon
{
    public const string Folder = nameof(Folder);
}
