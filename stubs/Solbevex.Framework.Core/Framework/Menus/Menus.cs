// Plain stand-in for Solbevex.Framework.Core: menu definitions (exported through MEF, built by IContextMenuBuilder).
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;

namespace Solbevex.Framework.Core.Framework.Menus;

/// <summary>
/// A bar of menus; its Key also names the menus under it for IContextMenuBuilder.BuildMenu.
/// </summary>
public class MenuBarDefinition
{
    public string Key { get; set; }
}

public class MenuDefinition
{
    public MenuDefinition()
    {
    }

    public MenuDefinition(MenuBarDefinition menuBar, int sortOrder, string text)
    {
        MenuBar = menuBar;
        SortOrder = sortOrder;
        Text = text;
    }

    public MenuBarDefinition MenuBar { get; }

    public int SortOrder { get; }

    public string Text { get; }
}

public class MenuItemGroupDefinition
{
    public MenuItemGroupDefinition(MenuDefinition parent, int sortOrder)
    {
        Parent = parent;
        SortOrder = sortOrder;
    }

    public MenuDefinition Parent { get; }

    public int SortOrder { get; }
}

public abstract class MenuItemDefinition
{
    protected MenuItemDefinition(MenuItemGroupDefinition group, int sortOrder)
    {
        Group = group;
        SortOrder = sortOrder;
    }

    public MenuItemGroupDefinition Group { get; }

    public int SortOrder { get; }

    public abstract CommandDefinitionBase CommandDefinition { get; }
}

public class CommandMenuItemDefinition<TCommandDefinition> : MenuItemDefinition
    where TCommandDefinition : CommandDefinitionBase
{
    public CommandMenuItemDefinition(MenuItemGroupDefinition group, int sortOrder) : base(group, sortOrder)
    {
    }

    public override CommandDefinitionBase CommandDefinition =>
        IoC.Get<ICommandService>().GetCommandDefinition(typeof(TCommandDefinition));
}
