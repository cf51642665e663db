/*
 * Declares, through MEF exports, the right-click menus of the documents tree: one menu bar, then
 * one context menu per tree node kind (requirement folder, requirement file, Tsfmu folder, Tsfmu
 * file). Each menu holds a single item group of command-bound items. Every menu is tied to its
 * node kind by passing the string form of a TreeNodeType value, and each is also exported under
 * its own named contract so it can be imported by name. Several command definitions appear in more
 * than one menu, so those commands serve more than one node kind.
 */
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.Menus;
using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.Commands;

namespace ObvoNor.Modules.Platforms;

public static class ContextMenuDefinition
{
    /// <summary>
    /// Every menu below takes this bar as its parent, so it must stay first: static field
    /// initializers run in textual order, and a reference to a later field would still be null.
    /// </summary>
    [Export]
    public static readonly MenuBarDefinition DocumentsContextMenuBar = new MenuBarDefinition { Key = nameof(DocumentsContextMenuBar) };

    /// <summary>
    /// The last constructor argument is the node kind's enum name, which links this menu to
    /// requirement folder nodes.
    /// </summary>
    [Export("RequirementFolderItemContextMenu")]
    public static readonly MenuDefinition RequirementFolderContextMenu = new MenuDefinition(DocumentsContextMenuBar, 0, TreeNodeType.RequirementFolder.ToString());
    #region 【需求文件夹】右键菜单
    [Export]
    public static readonly MenuItemGroupDefinition RequirementFolderMenuGroup = new MenuItemGroupDefinition(RequirementFolderContextMenu, 4);

    /// <summary>
    /// Items in a group use even order values (0, 2, 4 and so on), so odd values stay free and a
    /// new item can go between two existing ones without renumbering.
    /// </summary>
    [Export]
    public static readonly MenuItemDefinition ImportRequirementFileMenuItem = new CommandMenuItemDefinition<ImportRequirementFileCommandDefinition>(RequirementFolderMenuGroup, 0);

    [Export]
    public static readonly MenuItemDefinition ImportRequirementFolderMenuItem = new CommandMenuItemDefinition<ImportRequirementFolderCommandDefinition>(RequirementFolderMenuGroup, 2);

    [Export]
    public static readonly MenuItemDefinition DeleteRequirementFolderMenuItem = new CommandMenuItemDefinition<DeleteRequirementFolderCommandDefinition>(RequirementFolderMenuGroup, 4);

    /// <summary>
    /// The same rebuild command also appears in the Tsfmu folder menu.
    /// </summary>
    [Export]
    public static readonly MenuItemDefinition RebuildRequirementKnowledgeBaseMenuItem = new CommandMenuItemDefinition<RebuildKnowledgeBaseCommandDefinition>(RequirementFolderMenuGroup, 6);

    /// <summary>
    /// Open-in-folder is shared by all four context menus.
    /// </summary>
    [Export]
    public static readonly MenuItemDefinition OpenRequirementFolderInFolderMenuItem = new CommandMenuItemDefinition<OpenInFolderCommandDefinition>(RequirementFolderMenuGroup, 8);
    #endregion
    #region 【需求文件】右键菜单
    [Export("RequirementFileItemContextMenu")]
    public static readonly MenuDefinition RequirementFileContextMenu = new MenuDefinition(DocumentsContextMenuBar, 0, TreeNodeType.RequirementFile.ToString());

    [Export]
    public static readonly MenuItemGroupDefinition RequirementFileMenuGroup = new MenuItemGroupDefinition(RequirementFileContextMenu, 4);

    /// <summary>
    /// Both file menus use this one delete command, while requirement folders have a separate
    /// delete command.
    /// </summary>
    [Export]
    public static readonly MenuItemDefinition DeleteRequirementFileMenuItem = new CommandMenuItemDefinition<DeleteDocumentFileCommandDefinition>(RequirementFileMenuGroup, 0);

    [Export]
    public static readonly MenuItemDefinition OpenRequirementFileInFolderMenuItem = new CommandMenuItemDefinition<OpenInFolderCommandDefinition>(RequirementFileMenuGroup, 2);
    #endregion

    [Export("TsfmuFolderItemContextMenu")]
    public static readonly MenuDefinition TsfmuFolderContextMenu = new MenuDefinition(DocumentsContextMenuBar, 0, TreeNodeType.TsfmuFolder.ToString());
    #region 【Tsfmu文件夹】右键菜单
    [Export]
    public static readonly MenuItemGroupDefinition TsfmuFolderMenuGroup = new MenuItemGroupDefinition(TsfmuFolderContextMenu, 4);

    [Export]
    public static readonly MenuItemDefinition ImportTsfmuFileMenuItem = new CommandMenuItemDefinition<ImportTsfmuFileCommandDefinition>(TsfmuFolderMenuGroup, 0);

    [Export]
    public static readonly MenuItemDefinition RebuildTsfmuKnowledgeBaseMenuItem = new CommandMenuItemDefinition<RebuildKnowledgeBaseCommandDefinition>(TsfmuFolderMenuGroup, 2);

    [Export]
    public static readonly MenuItemDefinition OpenTsfmuFolderInFolderMenuItem = new CommandMenuItemDefinition<OpenInFolderCommandDefinition>(TsfmuFolderMenuGroup, 4);
    #endregion
    #region 【TSFMU文件】右键菜单
    [Export("TsfmuFileItemContextMenu")]
    public static readonly MenuDefinition TsfmuFileContextMenu = new MenuDefinition(DocumentsContextMenuBar, 0, TreeNodeType.TsfmuFile.ToString());

    [Export]
    public static readonly MenuItemGroupDefinition TsfmuFileMenuGroup = new MenuItemGroupDefinition(TsfmuFileContextMenu, 4);

    [Export]
    public static readonly MenuItemDefinition DeleteTsfmuFileMenuItem = new CommandMenuItemDefinition<DeleteDocumentFileCommandDefinition>(TsfmuFileMenuGroup, 0);

    [Export]
    public static readonly MenuItemDefinition OpenTsfmuFileInFolderMenuItem = new CommandMenuItemDefinition<OpenInFolderCommandDefinition>(TsfmuFileMenuGroup, 2);
    #endregion
}
