/*
 * Declares the case editor's toolbars, their item groups and their command buttons as static
 * fields that MEF exports, so the framework can discover and build them. Each group names its
 * parent toolbar and a sort number, and each item names its group, a sort number and, through its
 * generic argument, the command definition it runs. Three toolbars are defined: the case editor
 * toolbar, with open, edit and lock-status groups; the local mapping toolbar; and the local
 * variable toolbar. Each of the three toolbars passes the main-toolbar value as its first
 * argument.
 */
using App.Resources;
using Microsoft.Win32;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Docking;
using Solbevex.Framework.Core.Framework.MainMenus;
using Solbevex.Framework.Core.Framework.ToolBars;
using Solbevex.Framework.Core.Framework.Utilils;
using ObvoNor.Modules.CaseEditor.Commands;
using ObvoNor.Modules.CaseEditor.Commands.LocalMapping;
using ObvoNor.Modules.CaseEditor.Commands.LocalVariable;

namespace ObvoNor.Modules.CaseEditor
{
    /// <summary>
    /// Static initializers run in declaration order, so every toolbar and group field must come
    /// before the fields that pass it as a parent, or those fields would receive null. Within the
    /// case editor toolbar the group numbers 0, 2 and 4 put the open, edit and lock-status groups
    /// in that order, and the edit items step 2, 4, 6, 8, 10 (edit, cut, copy, paste, delete). Each
    /// local mapping and local variable item passes the same value 2 as its sort number.
    /// </summary>
    public static class ToolBarDefinitions
    {     //测试用例编辑器
        /// <summary>
        /// An Export with no contract exports the field under its declared type. Toolbars are
        /// exported as ToolBarDefinition, groups as ToolBarItemGroupDefinition and buttons as
        /// ToolBarItemDefinition, even though each button's instance is a
        /// CommandToolBarItemDefinition of a specific command.
        /// </summary>
        [Export]
        public static ToolBarDefinition CaseEditorToolBar = new ToolBarDefinition((int)ToolBarDefinition.ToolBars.MainToolBar,StringTable.GetString584());

        //一级项目
            //打开
            [Export]
            public static ToolBarItemGroupDefinition OpenToolBarGroup = new ToolBarItemGroupDefinition(CaseEditorToolBar, 0);
            //保存
            [Export]
            public static ToolBarItemDefinition SaveCasesToolBarItem = new CommandToolBarItemDefinition<Commands.SaveCommandDefinition>(OpenToolBarGroup, 2);
            
        //二级项目
            //编辑
            [Export]
            public static ToolBarItemGroupDefinition EditorToolBarGroup = new ToolBarItemGroupDefinition(CaseEditorToolBar, 2);
            //编辑
            [Export]
            public static ToolBarItemDefinition EditCaseItemToolBarItem = new CommandToolBarItemDefinition<Commands.EditCommandDefinition>(EditorToolBarGroup, 2);
            //剪切
            [Export]
            public static ToolBarItemDefinition CutCaseItemToolBarItem = new CommandToolBarItemDefinition<Commands.CutCommandDefinition>(EditorToolBarGroup, 4);
            //复制
            [Export]
            public static ToolBarItemDefinition CopyCaseItemToolBarItem = new CommandToolBarItemDefinition<Commands.CopyCommandDefinition>(EditorToolBarGroup, 6);
            //黏贴
            [Export]
            public static ToolBarItemDefinition PasteCaseItemBarItem = new CommandToolBarItemDefinition<Commands.PasteCommandDefinition>(EditorToolBarGroup, 8);
            //删除
            [Export]
            public static ToolBarItemDefinition DeleteCaseItemBarItem = new CommandToolBarItemDefinition<Commands.DeleteCommandDefinition>(EditorToolBarGroup, 10);


        //局部映射参数
        [Export]
        public static ToolBarDefinition LocalMappingEditorToolBar = new ToolBarDefinition((int)ToolBarDefinition.ToolBars.MainToolBar, Commons.导航栏_局部映射参数);
            //编辑
            [Export]
            public static ToolBarItemGroupDefinition LocalMappingEditorToolBarGroup = new ToolBarItemGroupDefinition(LocalMappingEditorToolBar, 2);
            //编辑
            [Export]
            public static ToolBarItemDefinition EditLocalMappingToolBarItem = new CommandToolBarItemDefinition<EditMappingCommandDefinition>(LocalMappingEditorToolBarGroup, 2);
            //新增
            [Export]
            public static ToolBarItemDefinition AddLocalMappingToolBarItem = new CommandToolBarItemDefinition<AddMappingCommandDefinition>(LocalMappingEditorToolBarGroup, 2);
            //删除
            [Export]
            public static ToolBarItemDefinition DeleteLocalMappingToolBarItem = new CommandToolBarItemDefinition<DeleteMappingCommandDefinition>(LocalMappingEditorToolBarGroup, 2);

            //局部变量
        [Export]
        public static ToolBarDefinition LocalVariableEditorToolBar = new ToolBarDefinition((int)ToolBarDefinition.ToolBars.MainToolBar, Commons.导航栏_局部变量编辑器);
            //编辑
            [Export]
            public static ToolBarItemGroupDefinition LocalVariableEditorToolBarGroup = new ToolBarItemGroupDefinition(LocalVariableEditorToolBar, 2);
            //编辑
            [Export]
            public static ToolBarItemDefinition EditLocalVariableToolBarItem = new CommandToolBarItemDefinition<EditVariableCommandDefinition>(LocalVariableEditorToolBarGroup, 2);
            //新增
            [Export]
            public static ToolBarItemDefinition AddLocalVariableToolBarItem = new CommandToolBarItemDefinition<AddVariableCommandDefinition>(LocalVariableEditorToolBarGroup, 2);
            //删除
            [Export]
            public static ToolBarItemDefinition DeleteLocalVariableToolBarItem = new CommandToolBarItemDefinition<DeleteVariableCommandDefinition>(LocalVariableEditorToolBarGroup, 2);


        //测试管理系统
            //Git状态
            [Export]
            public static ToolBarItemGroupDefinition GitStatusToolBarGroup = new ToolBarItemGroupDefinition(CaseEditorToolBar, 4);
            //锁定用例
            [Export]
            public static ToolBarItemDefinition LockCaseItemToolBarItem = new CommandToolBarItemDefinition<Commands.LockCommandDefinition>(GitStatusToolBarGroup, 2);
            //解锁用例
            [Export]
            public static ToolBarItemDefinition UnLockCaseItemToolBarItem = new CommandToolBarItemDefinition<Commands.UnlockCommandDefinition>(GitStatusToolBarGroup, 4);
            //刷新git状态
            [Export]
            public static ToolBarItemDefinition RefreshLockStatusToolBarItem = new CommandToolBarItemDefinition<Commands.RefreshLockStatusCommandDefinition>(GitStatusToolBarGroup, 6);
    }
}
