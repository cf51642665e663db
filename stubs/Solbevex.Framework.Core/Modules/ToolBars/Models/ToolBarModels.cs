// Plain stand-in for Solbevex.Framework.Core: the toolbar models a toolbar is built into.
using System.Windows.Input;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;

namespace Solbevex.Framework.Core.Modules.ToolBars.Models;

public class ToolBarModel : BindableCollection<ToolBarItemBase>
{
}

public abstract class ToolBarItemBase : PropertyChangedBase
{
}

public class CommandToolBarItem : ToolBarItemBase
{
    private readonly Command command;

    public CommandToolBarItem(Command command, TargetableCommand targetableCommand)
    {
        this.command = command;
        Command = targetableCommand;
    }

    public string Text => command.Text;

    public string ToolTip => command.ToolTip;

    public ICommand Command { get; }
}
