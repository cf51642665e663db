// Plain stand-in for Solbevex.Framework.Core: toolbar definitions (exported through MEF, built by ToolBarsViewModel).
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;

namespace Solbevex.Framework.Core.Framework.ToolBars;

/// <summary>
/// A tray of toolbars; the shell shows the toolbars of the main tray.
/// </summary>
public class ToolBarTrayDefinition
{
}

/// <summary>
/// A toolbar; ToolBarsViewModel.Name selects the toolbars of that Name.
/// </summary>
public class ToolBarDefinition
{
    public enum ToolBars
    {
        MainToolBar
    }

    public ToolBarDefinition(int sortOrder, string name) : this(null, sortOrder, name)
    {
    }

    public ToolBarDefinition(ToolBarTrayDefinition tray, int sortOrder, string name)
    {
        Tray = tray;
        SortOrder = sortOrder;
        Name = name;
    }

    public ToolBarTrayDefinition Tray { get; }

    public int SortOrder { get; }

    public string Name { get; }
}

public class ToolBarItemGroupDefinition
{
    public ToolBarItemGroupDefinition(ToolBarDefinition toolBar, int sortOrder)
    {
        ToolBar = toolBar;
        SortOrder = sortOrder;
    }

    public ToolBarDefinition ToolBar { get; }

    public int SortOrder { get; }
}

public abstract class ToolBarItemDefinition
{
    protected ToolBarItemDefinition(ToolBarItemGroupDefinition group, int sortOrder)
    {
        Group = group;
        SortOrder = sortOrder;
    }

    public ToolBarItemGroupDefinition Group { get; }

    public int SortOrder { get; }

    public abstract CommandDefinitionBase CommandDefinition { get; }
}

public class CommandToolBarItemDefinition<TCommandDefinition> : ToolBarItemDefinition
    where TCommandDefinition : CommandDefinitionBase
{
    public CommandToolBarItemDefinition(ToolBarItemGroupDefinition group, int sortOrder) : base(group, sortOrder)
    {
    }

    public override CommandDefinitionBase CommandDefinition =>
        IoC.Get<ICommandService>().GetCommandDefinition(typeof(TCommandDefinition));
}
