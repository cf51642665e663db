// Plain stand-in for Solbevex.Framework.Core: command definitions, commands, handlers and their routing.
using System.ComponentModel.Composition;
using System.Windows.Input;
using Caliburn.Micro;

namespace Solbevex.Framework.Core.Framework.Commands;

/// <summary>
/// Definitions and handlers are MEF exports under the CommandDefinitionBase and ICommandHandler
/// contracts. CommandService caches one Command and one TargetableCommand per definition, and maps
/// each handler to the definition type found in its CommandHandlerBase ancestry, building that map
/// on the first lookup. TargetableCommand looks up the handler on every CanExecute and Execute, and
/// CommandKeyGestureService binds shortcuts through the same cached commands.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class CommandDefinitionAttribute : ExportAttribute
{
    public CommandDefinitionAttribute() : base(typeof(CommandDefinitionBase))
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class CommandHandlerAttribute : ExportAttribute
{
    public CommandHandlerAttribute() : base(typeof(ICommandHandler))
    {
    }
}

public abstract class CommandDefinitionBase
{
    public abstract string Name { get; }

    public abstract string Text { get; }

    public abstract string ToolTip { get; }

    public virtual Uri IconSource => null;
}

public abstract class CommandDefinition : CommandDefinitionBase
{
}

/// <summary>
/// The state of one command definition, shared by every menu item, toolbar item and key
/// gesture of it; handlers set Enabled/Visible in Update and read Tag/Meta in Run.
/// </summary>
public class Command : PropertyChangedBase
{
    private bool visible = true;
    private bool enabled = true;
    private string text;
    private string toolTip;
    private object tag;
    private object meta;

    public Command(CommandDefinitionBase commandDefinition)
    {
        CommandDefinition = commandDefinition;
        text = commandDefinition.Text;
        toolTip = commandDefinition.ToolTip;
    }

    public CommandDefinitionBase CommandDefinition { get; }

    public bool Visible { get => visible; set => Set(ref visible, value); }

    public bool Enabled { get => enabled; set => Set(ref enabled, value); }

    public string Text { get => text; set => Set(ref text, value); }

    public string ToolTip { get => toolTip; set => Set(ref toolTip, value); }

    public object Tag { get => tag; set => Set(ref tag, value); }

    public object Meta { get => meta; set => Set(ref meta, value); }
}

public interface ICommandHandler
{
    void Update(Command command);

    Task Run(Command command);
}

/// <summary>
/// The handler of the TCommandDefinition commands; exported with [CommandHandler].
/// </summary>
public abstract class CommandHandlerBase<TCommandDefinition> : ICommandHandler
    where TCommandDefinition : CommandDefinition
{
    public virtual void Update(Command command)
    {
    }

    public abstract Task Run(Command command);
}

/// <summary>
/// The WPF ICommand of a Command: CanExecute asks the handler to Update the command and answers
/// its Enabled; Execute runs the handler.
/// </summary>
public class TargetableCommand : ICommand
{
    private readonly Command command;

    public TargetableCommand(Command command)
    {
        this.command = command;
    }

    public Command GetCommand() => command;

    public bool CanExecute(object parameter)
    {
        var handler = IoC.Get<ICommandService>().GetCommandHandler(command.CommandDefinition);
        // When no handler is found for the definition, the command reports disabled instead of
        // throwing.
        if (handler == null)
            return false;
        handler.Update(command);
        return command.Enabled;
    }

    public async void Execute(object parameter)
    {
        var handler = IoC.Get<ICommandService>().GetCommandHandler(command.CommandDefinition);
        if (handler == null)
            return;
        await handler.Run(command);
    }

    public event EventHandler CanExecuteChanged
    {
        add => CommandManager.RequerySuggested += value;
        remove => CommandManager.RequerySuggested -= value;
    }
}

public interface ICommandService
{
    CommandDefinitionBase GetCommandDefinition(Type commandDefinitionType);

    Command GetCommand(CommandDefinitionBase commandDefinition);

    TargetableCommand GetTargetableCommand(Command command);

    ICommandHandler GetCommandHandler(CommandDefinitionBase commandDefinition);
}

/// <summary>
/// One Command (and one TargetableCommand) per exported definition; the handler of a definition
/// is the exported [CommandHandler] deriving from CommandHandlerBase of that definition.
/// </summary>
[Export(typeof(ICommandService))]
public class CommandService : ICommandService
{
    private readonly Dictionary<CommandDefinitionBase, Command> commands = new();
    private readonly Dictionary<Command, TargetableCommand> targetableCommands = new();
    private Dictionary<Type, ICommandHandler> handlers;

    [ImportMany(typeof(CommandDefinitionBase))]
    private IEnumerable<CommandDefinitionBase> commandDefinitions;

    public CommandDefinitionBase GetCommandDefinition(Type commandDefinitionType)
    {
        return commandDefinitions.FirstOrDefault(d => d.GetType() == commandDefinitionType);
    }

    public Command GetCommand(CommandDefinitionBase commandDefinition)
    {
        if (!commands.TryGetValue(commandDefinition, out var command))
            commands[commandDefinition] = command = new Command(commandDefinition);
        return command;
    }

    public TargetableCommand GetTargetableCommand(Command command)
    {
        if (!targetableCommands.TryGetValue(command, out var targetableCommand))
            targetableCommands[command] = targetableCommand = new TargetableCommand(command);
        return targetableCommand;
    }

    public ICommandHandler GetCommandHandler(CommandDefinitionBase commandDefinition)
    {
        // The map is keyed by definition type; when several handlers share one, the first returned
        // by IoC wins, and the map is never rebuilt afterwards.
        handlers ??= IoC.GetAll<ICommandHandler>()
            .Select(h => (Handler: h, Definition: DefinitionTypeOf(h.GetType())))
            .Where(p => p.Definition != null)
            .GroupBy(p => p.Definition)
            .ToDictionary(g => g.Key, g => g.First().Handler);
        return handlers.TryGetValue(commandDefinition.GetType(), out var handler) ? handler : null;
    }

    private static Type DefinitionTypeOf(Type handlerType)
    {
        for (var type = handlerType; type != null; type = type.BaseType)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(CommandHandlerBase<>))
                return type.GetGenericArguments()[0];
        }
        return null;
    }
}

/// <summary>
/// Sort orders of keyboard shortcuts; the lower binds first.
/// </summary>
public static class ShortcutPriority
{
    public const int View = 10;
}

public abstract class CommandKeyboardShortcut
{
    protected CommandKeyboardShortcut(KeyGesture keyGesture, int sortOrder)
    {
        KeyGesture = keyGesture;
        SortOrder = sortOrder;
    }

    public KeyGesture KeyGesture { get; }

    public int SortOrder { get; }

    public abstract CommandDefinitionBase CommandDefinition { get; }
}

public class CommandKeyboardShortcut<TCommandDefinition> : CommandKeyboardShortcut
    where TCommandDefinition : CommandDefinition
{
    public CommandKeyboardShortcut(KeyGesture keyGesture, int sortOrder) : base(keyGesture, sortOrder)
    {
    }

    public override CommandDefinitionBase CommandDefinition =>
        IoC.Get<ICommandService>().GetCommandDefinition(typeof(TCommandDefinition));
}

public interface ICommandKeyGestureService
{
    void BindKeyGestures(System.Windows.UIElement uiElement);
}

/// <summary>
/// Binds every exported CommandKeyboardShortcut to the element, in sort order.
/// </summary>
[Export(typeof(ICommandKeyGestureService))]
public class CommandKeyGestureService : ICommandKeyGestureService
{
    [ImportMany]
    private IEnumerable<CommandKeyboardShortcut> shortcuts;

    [Import]
    private ICommandService commandService;

    public void BindKeyGestures(System.Windows.UIElement uiElement)
    {
        foreach (var shortcut in shortcuts.OrderBy(s => s.SortOrder))
        {
            var definition = shortcut.CommandDefinition;
            // A shortcut whose definition type has no exported instance is skipped.
            if (definition == null)
                continue;
            var command = commandService.GetTargetableCommand(commandService.GetCommand(definition));
            uiElement.InputBindings.Add(new InputBinding(command, shortcut.KeyGesture));
        }
    }
}
