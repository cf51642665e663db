// Plain stand-in for Solbevex.Framework.Core: the menu models a menu is built into.
using System.Windows.Input;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Menus;

namespace Solbevex.Framework.Core.Modules.MainMenu.Models;

public class MenuModel : BindableCollection<MenuItemBase>, IMenu
{
    public bool AutoHide { get; set; }
}

public class MenuItemBase : PropertyChangedBase
{
    public IObservableCollection<MenuItemBase> Children { get; } = new BindableCollection<MenuItemBase>();
}

public abstract class StandardMenuItem : MenuItemBase
{
    public abstract string Text { get; }

    public abstract ICommand Command { get; }
}

/// <summary>
/// A menu item that only holds a text (a menu's title) and its children.
/// </summary>
public class TextMenuItem : StandardMenuItem
{
    private readonly string text;

    public TextMenuItem(MenuDefinition menuDefinition)
    {
        text = menuDefinition?.Text;
    }

    public override string Text => text;

    public override ICommand Command => null;
}

public class CommandMenuItem : StandardMenuItem
{
    private readonly Command command;
    private readonly TargetableCommand targetableCommand;

    public CommandMenuItem(Command command, TargetableCommand targetableCommand)
    {
        this.command = command;
        this.targetableCommand = targetableCommand;
    }

    public override string Text => command.Text;

    public override ICommand Command => targetableCommand;
}

public class MenuItemSeparator : StandardMenuItem
{
    public override string Text => null;

    public override ICommand Command => null;
}
