/*
 * Exports the documents tool box toolbar with two item groups: one holds a refresh command, and
 * the other holds the expand and collapse commands, each placed by its order value.
 */
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.ToolBars;
using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.TreeGrid.Commands;

namespace ObvoNor.Modules.Platforms;

public static class ToolBarDefinitions
{
    /// <summary>
    /// Must stay above the groups that reference it, because static initializers run in declaration
    /// order.
    /// </summary>
    [Export]
    public static ToolBarDefinition DocumentsToolBoxToolBar = new ToolBarDefinition(0, nameof(DocumentsToolBoxToolBar));

    [Export]
    public static ToolBarItemGroupDefinition DocumentsRefreshToolBarGroup = new ToolBarItemGroupDefinition(DocumentsToolBoxToolBar, 2);
    [Export]
    public static ToolBarItemGroupDefinition DocumentsExpandToolBarGroup = new ToolBarItemGroupDefinition(DocumentsToolBoxToolBar, 4);


    [Export]
    public static ToolBarItemDefinition DocumentsRefreshToolBarItem = new CommandToolBarItemDefinition<RefreshCommandDefinition>(DocumentsRefreshToolBarGroup, 2);

    /// <summary>
    /// Expand and collapse share one group, at orders 2 and 4.
    /// </summary>
    [Export]
    public static ToolBarItemDefinition DocumentsExpandToolBarItem = new CommandToolBarItemDefinition<ExpandCommandDefinition>(DocumentsExpandToolBarGroup, 2);

    [Export]
    public static ToolBarItemDefinition DocumentsUnExpandToolBarItem = new CommandToolBarItemDefinition<UnExpandCommandDefinition>(DocumentsExpandToolBarGroup, 4);
}
