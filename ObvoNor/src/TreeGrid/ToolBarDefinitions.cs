/*
 * Declares four toolbars as MEF exports, each built with 0 and a name: the mapping editor,
 * constant editor, signal and library toolbars. Each toolbar is followed by its item groups, which
 * receive the toolbar and a number, and by command-bound items, which receive a group and a
 * number. The constant editor toolbar repeats the mapping editor layout item for item, with the
 * same commands and numbers. The library toolbar likewise repeats the signal toolbar, so one
 * command definition appears on two toolbars. Static fields initialize in textual order, so each
 * toolbar must stay above its groups and each group above its items.
 */
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework.ToolBars;
using ObvoNor.Modules.TreeGrid.Commands;

namespace ObvoNor.Modules.TreeGrid
{
    public static class ToolBarDefinitions
    {
        [Export]
        public static ToolBarDefinition MappingEditorToolBar = new ToolBarDefinition(0, "MappingEditor");


        /// <summary>
        /// The mapping editor groups take 2, 4 and 6: first import and save, then add and delete,
        /// then cut, copy and paste.
        /// </summary>
        [Export]
        public static ToolBarItemGroupDefinition OpenToolBarGroup = new ToolBarItemGroupDefinition(MappingEditorToolBar, 2);

        [Export]
        public static ToolBarItemGroupDefinition AddToolBarGroup = new ToolBarItemGroupDefinition(MappingEditorToolBar, 4);

        [Export]
        public static ToolBarItemGroupDefinition EditToolBarGroup = new ToolBarItemGroupDefinition(MappingEditorToolBar, 6);


        /// <summary>
        /// Import and save share the open group, at 2 and 4.
        /// </summary>
        [Export]
        public static ToolBarItemDefinition ImportToolBarItem = new CommandToolBarItemDefinition<ImportCommandDefinition>(OpenToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition SaveToolBarItem = new CommandToolBarItemDefinition<SaveCommandDefinition>(OpenToolBarGroup, 4);


        [Export]
        public static ToolBarItemDefinition AddToolBarItem = new CommandToolBarItemDefinition<AddCommandDefinition>(AddToolBarGroup, 2);

        /// <summary>
        /// Delete takes 3, right after add's 2 in the same group, while items elsewhere step by
        /// two.
        /// </summary>
        [Export]
        public static ToolBarItemDefinition DeleteToolBarItem = new CommandToolBarItemDefinition<DeleteCommandDefinition>(AddToolBarGroup, 3);


        /// <summary>
        /// The clipboard items are numbered 6, 8 and 10 within their group; these item numbers are
        /// separate arguments from the group's own 6.
        /// </summary>
        [Export]
        public static ToolBarItemDefinition CutToolBarItem = new CommandToolBarItemDefinition<CutCommandDefinition>(EditToolBarGroup, 6);

        [Export]
        public static ToolBarItemDefinition CopyToolBarItem = new CommandToolBarItemDefinition<CopyCommandDefinition>(EditToolBarGroup, 8);

        [Export]
        public static ToolBarItemDefinition PasteToolBarItem = new CommandToolBarItemDefinition<PasteCommandDefinition>(EditToolBarGroup, 10);



        /// <summary>
        /// Built from the same command definitions and numbers as the mapping editor toolbar, only
        /// under the name ConstantEditor.
        /// </summary>
        [Export]
        public static ToolBarDefinition ConstantEditorToolBar = new ToolBarDefinition(0, "ConstantEditor");


        [Export]
        public static ToolBarItemGroupDefinition ConstantOpenToolBarGroup = new ToolBarItemGroupDefinition(ConstantEditorToolBar, 2);

        [Export]
        public static ToolBarItemGroupDefinition ConstantAddToolBarGroup = new ToolBarItemGroupDefinition(ConstantEditorToolBar, 4);

        [Export]
        public static ToolBarItemGroupDefinition ConstantEditToolBarGroup = new ToolBarItemGroupDefinition(ConstantEditorToolBar, 6);


        [Export]
        public static ToolBarItemDefinition ConstantImportToolBarItem = new CommandToolBarItemDefinition<ImportCommandDefinition>(ConstantOpenToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition ConstantSaveToolBarItem = new CommandToolBarItemDefinition<SaveCommandDefinition>(ConstantOpenToolBarGroup, 4);


        [Export]
        public static ToolBarItemDefinition ConstantAddToolBarItem = new CommandToolBarItemDefinition<AddCommandDefinition>(ConstantAddToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition ConstantDeleteToolBarItem = new CommandToolBarItemDefinition<DeleteCommandDefinition>(ConstantAddToolBarGroup, 3);


        [Export]
        public static ToolBarItemDefinition ConstantCutToolBarItem = new CommandToolBarItemDefinition<CutCommandDefinition>(ConstantEditToolBarGroup, 6);

        [Export]
        public static ToolBarItemDefinition ConstantCopyToolBarItem = new CommandToolBarItemDefinition<CopyCommandDefinition>(ConstantEditToolBarGroup, 8);

        [Export]
        public static ToolBarItemDefinition ConstantPasteToolBarItem = new CommandToolBarItemDefinition<PasteCommandDefinition>(ConstantEditToolBarGroup, 10);


        /// <summary>
        /// The signal toolbar holds a refresh group at 2 and an expand group at 4, the latter with
        /// expand and UnExpand items.
        /// </summary>
        [Export]
        public static ToolBarDefinition SignalToolBar = new ToolBarDefinition(0, "Signal");


        [Export]
        public static ToolBarItemGroupDefinition SignalRefrshToolBarGroup = new ToolBarItemGroupDefinition(SignalToolBar, 2);

        [Export]
        public static ToolBarItemGroupDefinition SignalExpandToolBarGroup = new ToolBarItemGroupDefinition(SignalToolBar, 4);


        [Export]
        public static ToolBarItemDefinition SignalRefrshToolBarItem = new CommandToolBarItemDefinition<RefreshCommandDefinition>(SignalRefrshToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition SignalExpandToolBarItem = new CommandToolBarItemDefinition<ExpandCommandDefinition>(SignalExpandToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition SignalUnExpandToolBarItem = new CommandToolBarItemDefinition<UnExpandCommandDefinition>(SignalExpandToolBarGroup, 4);


        // 库工具栏
        [Export]
        public static ToolBarDefinition LibraryToolBar = new ToolBarDefinition(0, "Library");


        // 库工具栏组
        [Export]
        public static ToolBarItemGroupDefinition LibraryRefrshToolBarGroup = new ToolBarItemGroupDefinition(LibraryToolBar, 2);

        /// <summary>
        /// The library groups and items copy the signal toolbar's numbers and commands, bound to
        /// LibraryToolBar instead.
        /// </summary>
        [Export]
        public static ToolBarItemGroupDefinition LibraryExpandToolBarGroup = new ToolBarItemGroupDefinition(LibraryToolBar, 4);

        [Export]
        public static ToolBarItemDefinition LibraryRefrshToolBarItem = new CommandToolBarItemDefinition<RefreshCommandDefinition>(LibraryRefrshToolBarGroup, 2);

        [Export]
        public static ToolBarItemDefinition LibraryExpandToolBarItem = new CommandToolBarItemDefinition<ExpandCommandDefinition>(LibraryExpandToolBarGroup, 2);

        /// <summary>
        /// LibraryExpandToolBarGroup is declared above this item, so it is initialized before being
        /// referenced here and is non-null.
        /// </summary>
        [Export]
        public static ToolBarItemDefinition LibraryUnExpandToolBarItem = new CommandToolBarItemDefinition<UnExpandCommandDefinition>(LibraryExpandToolBarGroup, 4);
    }
}
