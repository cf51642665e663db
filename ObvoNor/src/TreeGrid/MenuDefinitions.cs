/*
 * Declares the explorer, signal and library context menus as MEF exports, each followed by its
 * item groups and its command-bound items. A group receives its parent menu and a number. An item
 * receives its group, a number and, as a type argument, the command definition it runs. The menus
 * carry a contract name so an importer can ask for one menu by name, while groups and items are
 * exported under their field types. Static initializers run in textual order, so a menu must stay
 * above every group that references it, and a group above its items, or they would receive null.
 */
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.Menus;
using ObvoNor.Modules.TreeGrid.Commands;

namespace ObvoNor.Modules.TreeGrid
{
    /// <summary>
    /// 菜单定义
    /// </summary>
    public static class MenuDefinitions
    {
        /// <summary>
        /// 资源管理器右键菜单
        /// </summary>
        [Export("ExplorerContextMenu")]
        public static readonly MenuDefinition ExplorerContextMenu = new MenuDefinition();

        /// <summary>
        /// The explorer groups take the values 0, 2 and 4 on the same menu, and the edit item sits
        /// alone in the first group.
        /// </summary>
        [Export]
        public static readonly MenuItemGroupDefinition EditMenuGroup = new MenuItemGroupDefinition(ExplorerContextMenu, 0);
        [Export]
        public static readonly MenuItemGroupDefinition OperateMenuGroup = new MenuItemGroupDefinition(ExplorerContextMenu, 2);
        [Export]
        public static readonly MenuItemGroupDefinition RemoveMenuGroup = new MenuItemGroupDefinition(ExplorerContextMenu, 4);

        #region 文件菜单项
        /// <summary>编辑菜单项。</summary>
        [Export]
        public static readonly MenuItemDefinition EditMenuItem = new CommandMenuItemDefinition<EditCommandDefinition>(EditMenuGroup, 0);

        /// <summary>复制菜单项。</summary>
        [Export]
        public static readonly MenuItemDefinition CopyMenuItem = new CommandMenuItemDefinition<CopyCommandDefinition>(OperateMenuGroup, 0);

        /// <summary>剪切菜单项。</summary>
        [Export]
        public static readonly MenuItemDefinition CutMenuItem = new CommandMenuItemDefinition<CutCommandDefinition>(OperateMenuGroup, 2);

        /// <summary>粘贴菜单项。</summary>
        [Export]
        public static readonly MenuItemDefinition PasteMenuItem = new CommandMenuItemDefinition<PasteCommandDefinition>(OperateMenuGroup, 4);

        /// <summary>删除菜单项。</summary>
        [Export]
        public static readonly MenuItemDefinition DeleteMenuItem = new CommandMenuItemDefinition<DeleteCommandDefinition>(RemoveMenuGroup, 0);
        #endregion

        /// <summary>
        /// 信号右键菜单
        /// </summary>
        [Export("SignalContextMenu")]
        public static readonly MenuDefinition SignalContextMenu = new MenuDefinition();

        /// <summary>
        /// The read and write items below share this group, while the two mapping items share the
        /// next one.
        /// </summary>
        [Export]
        public static readonly MenuItemGroupDefinition ReadWriteMenuGroup = new MenuItemGroupDefinition(SignalContextMenu, 0);

        [Export]
        public static readonly MenuItemGroupDefinition MappingMenuGroup = new MenuItemGroupDefinition(SignalContextMenu, 2);

        #region 信号菜单项

        [Export]
        public static readonly MenuItemDefinition ReadMenuItem = new CommandMenuItemDefinition<ReadCommandDefinition>(ReadWriteMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition WriteMenuItem = new CommandMenuItemDefinition<WriteCommandDefinition>(ReadWriteMenuGroup, 2);

        [Export]
        public static readonly MenuItemDefinition GlobalMappingMenuItem = new CommandMenuItemDefinition<MappingGlobalCommandDefinition>(MappingMenuGroup, 0);

        [Export]
        public static readonly MenuItemDefinition LocalMappingMenuItem = new CommandMenuItemDefinition<MappingLocalCommandDefinition>(MappingMenuGroup, 0);

        #endregion
        // 库菜单

        [Export("LibraryContextMenu")]
        public static readonly MenuDefinition LibraryContextMenu = new MenuDefinition();

        /// <summary>
        /// The library menu has a single group, which holds only the insert item.
        /// </summary>
        [Export]
        public static readonly MenuItemGroupDefinition LibraryOperateMenuGroup = new MenuItemGroupDefinition(LibraryContextMenu, 0);

        // 库菜单项
        [Export]
        public static readonly MenuItemDefinition LibraryInsertMenuItem = new CommandMenuItemDefinition<InsertCommandDefinition>(LibraryOperateMenuGroup, 0);
    }
}
