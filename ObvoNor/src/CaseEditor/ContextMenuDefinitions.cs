/*
 * Declares, as MEF exports, the context menus of three editors: the case editor, the local mapping
 * editor and the local variable editor. Each menu is built as a chain: a menu bar keyed by an
 * ApplicationMenuBars value, a menu placed on that bar at position 0, one item group at position 4
 * in that menu, and command items in that group. Every item is a CommandMenuItemDefinition bound
 * to a command definition type, so what an entry does comes from that command, not from this
 * class.
 */
using Solbevex.Framework.Core.Framework.Menus;
using ObvoNor.Modules.CaseEditor.Commands;
using ObvoNor.Modules.CaseEditor.Commands.LocalMapping;
using ObvoNor.Modules.CaseEditor.Commands.LocalVariable;
using System.ComponentModel.Composition;

namespace ObvoNor.Modules.CaseEditor
{
    public static class ContextMenuDefinitions
    {
        #region 导出菜单上下文(用于流程编辑器)
        /// <summary>
        /// Static readonly initializers run in textual order, so this bar must stay above the menu
        /// that takes it as parent; declared below it, the menu would be built with a null bar.
        /// </summary>
        [Export]
        public static readonly MenuBarDefinition CaseEditorContextMenuBar = new MenuBarDefinition
        {
            Key = ApplicationMenuBars.CaseEditor
        };

        /// <summary>
        /// Exported under its own contract name, so an import must ask for this exact string; the
        /// other two menus use different names.
        /// </summary>
        [Export("CaseEditorContextMenu")]
        public static readonly MenuDefinition CaseEditorContextMenu = new MenuDefinition(
           CaseEditorContextMenuBar, 0, KnownMenuDefinitionResources.CaseEditorContextMenu_DisplayName
        );

        [Export]
        public static readonly MenuItemGroupDefinition CaseEditorMenuGroup = new MenuItemGroupDefinition(CaseEditorContextMenu, 4);

        #region 上下文菜单

        /// <summary>
        /// Items sit at even positions 0, 2, 4, 6 and 8, giving the order values Edit, Cut, Copy,
        /// Paste, Delete within the group.
        /// </summary>
        [Export]
        public static readonly MenuItemDefinition EditCaseItemMenuItem = new CommandMenuItemDefinition<EditCommandDefinition>(CaseEditorMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition CutCaseItemMenuItem = new CommandMenuItemDefinition<CutCommandDefinition>(CaseEditorMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition CopyCaseItemMenuItem = new CommandMenuItemDefinition<CopyCommandDefinition>(CaseEditorMenuGroup, 4);

        [Export]
        public static readonly MenuItemDefinition PasteCaseItemMenuItem = new CommandMenuItemDefinition<PasteCommandDefinition>(CaseEditorMenuGroup, 6);

        [Export]
        public static readonly MenuItemDefinition DeleteCaseItemMenuItem = new CommandMenuItemDefinition<DeleteCommandDefinition>(CaseEditorMenuGroup, 8);

        #endregion

        #endregion

        #region 导出菜单上下文(用于本地变量映射编辑器)
        [Export]
        public static readonly MenuBarDefinition LocalMappingEditorContextMenuBar = new MenuBarDefinition
        {
            Key = ApplicationMenuBars.LocalMappingEditor
        };

        /// <summary>
        /// Same bar, menu, group and item chain as the case editor menu, keyed by the local mapping
        /// editor's menu bar, with items Edit, Add and Delete at 0, 2 and 4.
        /// </summary>
        [Export("LocalMappingEditorContextMenu")]
        public static readonly MenuDefinition LocalMappingEditorContextMenu = new MenuDefinition(
                LocalMappingEditorContextMenuBar, 0, KnownMenuDefinitionResources.LocalMappingEditorContextMenu_DisplayName
         );

        [Export]
        public static readonly MenuItemGroupDefinition LocalMappingEditorMenuGroup = new MenuItemGroupDefinition(LocalMappingEditorContextMenu, 4);

        #region 上下文菜单

        [Export]
        public static readonly MenuItemDefinition EditMappingItemMenuItem = new CommandMenuItemDefinition<EditMappingCommandDefinition>(LocalMappingEditorMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition AddMappingItemMenuItem = new CommandMenuItemDefinition<AddMappingCommandDefinition>(LocalMappingEditorMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition DeleteMappingItemMenuItem = new CommandMenuItemDefinition<DeleteMappingCommandDefinition>(LocalMappingEditorMenuGroup, 4);

        #endregion

        #endregion


        #region 导出菜单上下文(用于本地变量编辑器)
        [Export]
        public static readonly MenuBarDefinition LocalVariableEditorContextMenuBar = new MenuBarDefinition
        {
            Key = ApplicationMenuBars.LocalVariableEditor
        };

        /// <summary>
        /// The field name lacks "Editor" but the contract name has it; imports resolve by the
        /// string, not the field name.
        /// </summary>
        [Export("LocalVariableEditorContextMenu")]
        public static readonly MenuDefinition LocalVariableContextMenu = new MenuDefinition(
                LocalVariableEditorContextMenuBar, 0, KnownMenuDefinitionResources.LocalVariableEditorContextMenu_DisplayName
         );

        [Export]
        public static readonly MenuItemGroupDefinition LocalVariableEditorMenuGroup = new MenuItemGroupDefinition(LocalVariableContextMenu, 4);

        #region 上下文菜单

        [Export]
        public static readonly MenuItemDefinition EditVariableItemMenuItem = new CommandMenuItemDefinition<EditVariableCommandDefinition>(LocalVariableEditorMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition AddVariableItemMenuItem = new CommandMenuItemDefinition<AddVariableCommandDefinition>(LocalVariableEditorMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition DeleteVariableItemMenuItem = new CommandMenuItemDefinition<DeleteVariableCommandDefinition>(LocalVariableEditorMenuGroup, 4);

        #endregion

        #endregion
    }
}
