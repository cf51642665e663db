// Plain stand-in for Solbevex.Framework.Core: MenuBarDefinitions, keys of menu bars and toolbars.
namespace Solbevex.Framework.Core.Core.Commands;

public static class MenuBarDefinitions
{
    public const string Explorer_Project_ContextBar = nameof(Explorer_Project_ContextBar);

    public const string Explorer_Template_Project_ParameterFolder = nameof(Explorer_Template_Project_ParameterFolder);
}
