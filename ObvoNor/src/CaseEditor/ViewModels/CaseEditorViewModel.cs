/*
 * Edits one test case file as a document: a tree of test steps, a list of mapping labels and a
 * list of local variables, all kept on this instance. DoLoad reads the file through XmlSerialize
 * into the three root items. It first decides EditEnable, either at once or later from a platform
 * lock check, and DoSave writes the roots back together with the case info and custom fields.
 * Drag-drop handlers and the read/write commands clone a step, let a step dialog chosen by the
 * step's Id fill it in, then insert it. OperateVariablesAndMapping keeps the mapping labels and
 * reference-counted variables in step with the inserted or edited steps. Toolbar, menu and key
 * commands carry this instance in their Tag, and OnPreviewKeyDown runs a bound command only when
 * its Tag is this editor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Caliburn.Micro;
using Masuit.Tools;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Extensions;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars.Models;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Utilities;
using ObvoNor.Modules.CaseEditor.Views;
using ObvoNor.Modules.Builtin;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Builtin.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Resources;
using XCaseMode = ObvoNor.Modules.Entities.TestCase.TestCase;
using Syncfusion.UI.Xaml.TreeGrid;
using AppPersistedDocument = Solbevex.Framework.Core.Framework.PersistedDocument;

namespace ObvoNor.Modules.CaseEditor.ViewModels
{
    /// <summary>
    /// MEF exports the view model under its own type and as a persisted document for the ".cas"
    /// contract. NonShared creation gives every import a fresh instance, so each opened file gets
    /// its own trees, lock state and load flags.
    /// </summary>
    [Export]
    [Export(".cas", typeof(AppPersistedDocument))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class CaseEditorViewModel : AppPersistedDocument, IMappingLocalExecutable, IReadWriteExecutable
    {
        /// <summary>
        /// Backing field of EditEnable. The drop handlers and the edit/add methods read this field
        /// directly and return early when it is false, so no tree, mapping or variable changes
        /// while the case is read-only.
        /// </summary>
        private bool _enableEdited;
        private bool _lockedByOther;
        private IPlatformsService _platformsService;
        /// <summary>
        /// Test case info from the file's attached fields. Its TestCaseId goes to the lock check
        /// and to the unlock call through `?.`, so both calls get a null id when the file carried
        /// no case info.
        /// </summary>
        private PlatformsTestCaseInfo _caseInfo;
        /// <summary>
        /// Created up front and never null, so DoLoad can Clear it and DoSave can read Count even
        /// before any file has been loaded.
        /// </summary>
        private ObservableCollection<PlatformsTestCaseCustomField> _customFields =
            new ObservableCollection<PlatformsTestCaseCustomField>();
        /// <summary>
        /// The injected explorer whose Tree is the step root. Loading, saving, drops and InsertStep
        /// all work on CaseEditorTree.Tree.Children.
        /// </summary>
        private ExplorerViewModel _caseEditorTree;
        private VariableItem _selectedVariableItem;
        private MappingLabelItem _selectedMappingItem;
        private ToolBarsViewModel _localMappingToolBars;
        private ToolBarsViewModel _localVariableToolBars;
        /// <summary>
        /// Set only in OnViewLoaded. OnPreviewKeyDown, the two grid Loaded handlers and
        /// OnContextMenuOpening dereference it, so they rely on that method having received a
        /// CaseEditorView first.
        /// </summary>
        private CaseEditorView view;
        /// <summary>
        /// The step most recently handled by the row drop handler. The control-level Drop handler
        /// compares the step it receives against this one. When they match it clears the marker and
        /// returns, so a step already placed by the row drop is not appended a second time.
        /// </summary>
        private StepTreeItem? _lastMovedStep;
        /// <summary>
        /// Set for the duration of DoLoad. Together with CaseLoaded it makes a nested or repeated
        /// load call return without reading the file again.
        /// </summary>
        private bool _isLoadingFile = false;


        private DropHelper _dropHelper;


        /// <summary>
        /// Replaces the explorer's tree with a fresh CaseEditorTree before anything uses it. It
        /// also creates empty mapping and variable roots, so every collection the loader clears
        /// already exists.
        /// </summary>
        [ImportingConstructor]
        public CaseEditorViewModel(ExplorerViewModel explorer, IPlatformsService platforms)
        {
            _platformsService = platforms;
            _caseEditorTree = explorer;
            _caseEditorTree.Tree = new CaseEditorTree();
            MappingTree = new MappingLabelItem();
            VariableTree = new VariableItem();

            // The two toolbars get their names and become visible only in OnViewLoaded. Until the
            // view loads they are unnamed.
            _localMappingToolBars = IoC.Get<ToolBarsViewModel>();
            _localVariableToolBars = IoC.Get<ToolBarsViewModel>();

            DropHelper = new DropHelper();
            // Subscribed here so that closing the document releases the platform lock through
            // CaseEditor_Deactivated.
            Deactivated += CaseEditor_Deactivated;
        }

        /// <summary>
        /// Gates every editing path. DoLoad may set it synchronously, for a new file or when the
        /// platform is disconnected, or later from the background lock check, which raises the
        /// change notification from that task.
        /// </summary>
        public bool EditEnable
        {
            get => _enableEdited;
            set => Set(ref _enableEdited, value);
        }

        public bool LockedByOther
        {
            get => _lockedByOther;
            set => Set(ref _lockedByOther, value);
        }

        /// <summary>
        /// Saved as the first entry of AttachedFields by DoSave. DoLoad sets it to null before
        /// reading, so a file without case info leaves it null.
        /// </summary>
        public PlatformsTestCaseInfo CaseInfo
        {
            get => _caseInfo;
            set => Set(ref _caseInfo, value);
        }

        public ObservableCollection<PlatformsTestCaseCustomField> CustomFields
        {
            get => _customFields;
            set => Set(ref _customFields, value);
        }
        
        public ExplorerViewModel CaseEditorTree
        {
            get => _caseEditorTree;
            set => Set(ref _caseEditorTree, value);
        }

        public MappingLabelItem SelectedMappingItem
        {
            get => _selectedMappingItem;
            set => Set(ref _selectedMappingItem, value);
        }

        public VariableItem SelectedVariableItem
        {
            get => _selectedVariableItem;
            set => Set(ref _selectedVariableItem, value);
        }

        public ToolBarsViewModel LocalMappingToolBars
        {
            get => _localMappingToolBars;
            set => Set(ref _localMappingToolBars, value);
        }

        public ToolBarsViewModel LocalVariableToolBars
        {
            get => _localVariableToolBars;
            set => Set(ref _localVariableToolBars, value);
        }

        /// <summary>
        /// Set after a load attempt gets past the read. While it is true, DoLoad returns at once,
        /// so loading the same instance again does not reread the file.
        /// </summary>
        internal bool CaseLoaded { get; set; }

        /// <summary>
        /// Wires the view once it exists. It attaches the toolbars, installs both drop handlers and
        /// the selection handler, and creates the tree's context menu. It binds key gestures and
        /// adds a preview key handler. Nothing is wired when the view is not a CaseEditorView.
        /// </summary>
        protected override void OnViewLoaded(object view)
        {
            var caseEditorView = view as CaseEditorView;
            if (caseEditorView == null)
                return;
            this.view = caseEditorView;

            CaseEditorTree.AttachToolBars(ToolBarDefinitions.CaseEditorToolBar.Name);
            _localMappingToolBars.Name = ToolBarDefinitions.LocalMappingEditorToolBar.Name;
            _localMappingToolBars.Visible = true;
            _localVariableToolBars.Name = ToolBarDefinitions.LocalVariableEditorToolBar.Name;
            _localVariableToolBars.Visible = true;

            // Two drop paths are installed. The row controller's Drop fires for drops onto rows
            // and runs the positional insert logic. The control's own Drop receives drops that
            // fall outside that path and appends at the root.
            this.view.TreeGridControl_CaseEditorTree.RowDragDropController.Drop +=
                TreeGridControl_CaseEditorTree_Drop;
            this.view.TreeGridControl_CaseEditorTree.Drop += TreeGridControl_CaseEditorTree_OutsideDrop;
            // An empty DataTemplate is assigned as the row drag template, which replaces the
            // grid's default drag visual.
            this.view.TreeGridControl_CaseEditorTree.RowDragDropTemplate = new DataTemplate();
            this.view.TreeGridControl_CaseEditorTree.SelectionChanged +=
                TreeGridControl_CaseEditorTree_SelectionChanged;
            // The tree's context menu is created here but filled only when the tree raises Loaded.
            // The mapping and variable grids later look up their menu style through this menu, so
            // it must exist before their Loaded events run.
            this.view.TreeGridControl_CaseEditorTree.ContextMenu = new ContextMenu();
            this.view.TreeGridControl_CaseEditorTree.ContextMenu.Style =
                this.view.TreeGridControl_CaseEditorTree.ContextMenu.FindResource(
                    Solbevex.Framework.Core.Framework.TMenuItem.ContextMenuStyle) as Style;

            CaseEditorTree.TreeGridView = this.view.TreeGridControl_CaseEditorTree;

            var commandKeyGestureService = IoC.Get<ICommandKeyGestureService>();
            commandKeyGestureService.BindKeyGestures(this.view);

            // The last argument registers the handler for events that are already handled. Key
            // gestures therefore reach OnPreviewKeyDown even when a child control has marked the
            // key event handled.
            this.view.AddHandler(Keyboard.PreviewKeyDownEvent, new KeyEventHandler(OnPreviewKeyDown), true);
            this.CaseEditorTree.TreeGridView.Loaded += TreeGridControl_CaseEditorTree_Loaded;
            this.view.DataGrid_MappingTree.Loaded += DataGrid_MappingTreeControl_Loaded;
            this.view.DataGrid_VariableTree.Loaded += DataGrid_VariableTreeControl_Loaded;

            // Tells the step detail view model which case editor is now active.
            var testStepDetailVM = IoC.Get<TestStepDetailViewModel>();
            testStepDetailVM.ActiveCaseEditor(this);
        }


        /// <summary>
        /// Runs on every deactivation but acts only when the document was actually closed and
        /// editing had been granted. A read-only editor never held the lock, so it does not release
        /// it.
        /// </summary>
        private async Task CaseEditor_Deactivated(object e, DeactivationEventArgs s)
        {
            if (!s.WasClosed || !EditEnable)
                return;

            await _platformsService.UnLockTestCaseFileAsync(FilePath, _caseInfo?.TestCaseId);
        }

        /// <summary>
        /// Once the step tree is loaded, tags the toolbar commands and builds or re-tags the
        /// context menu, so both target this editor.
        /// </summary>
        private void TreeGridControl_CaseEditorTree_Loaded(object e, RoutedEventArgs s)
        {
            AttachCommandtool();
            OnContextMenuOpening();
        }
        
        /// <summary>
        /// Takes only the first toolbar's items. For each TargetableCommand it sets the underlying
        /// command's Tag to this editor, which OnPreviewKeyDown checks before it runs a bound
        /// command. Returns quietly when there is no toolbar or no items.
        /// </summary>
        private void AttachCommandtool()
        {
            var toolBarItem = (CaseEditorTree?.ToolBars?.Items)?.FirstOrDefault();
            if (toolBarItem == null)
                return;

            foreach (var item in toolBarItem)
            {
                if (item is CommandToolBarItem commandItem)
                    if (commandItem.Command is TargetableCommand commandItemCommand)
                        commandItemCommand.GetCommand().Tag = this;
            }
        }

        /// <summary>
        /// Scans the view's InputBindings for the first gesture that matches the key event and
        /// whose TargetableCommand is tagged with this editor. If CanExecute allows it, the command
        /// runs and the event is marked handled. Commands that are not TargetableCommand are passed
        /// over. Nothing is done while the view element itself holds focus.
        /// </summary>
        private void OnPreviewKeyDown(object e, KeyEventArgs s)
        {
            if (view.IsFocused)
                return;

            foreach (var item in view.InputBindings)
            {
                if (item is InputBinding inputBinding)
                {
                    if (inputBinding.Gesture?.Matches(view, s) != true)
                        continue;
                    if (inputBinding.Command == null)
                        continue;
                    if (inputBinding.Command is TargetableCommand targetableCommand)
                    {
                        if (targetableCommand.GetCommand().Tag != this)
                            continue;
                        var parameter = inputBinding.CommandParameter;
                        if (inputBinding.Command.CanExecute(parameter))
                        {
                            inputBinding.Command.Execute(parameter);
                            s.Handled = true;
                            return;
                        }
                    }
                }
            }
        }

        #region Events


        /// <summary>
        /// When the selected step is a signal step whose mapping label is one of MappingTree's
        /// children, that label becomes SelectedMappingItem, which keeps the mapping grid in step
        /// with the tree selection. Any other selection leaves the mapping selection as it was.
        /// </summary>
        private void TreeGridControl_CaseEditorTree_SelectionChanged(object sender,
            Syncfusion.UI.Xaml.Grid.GridSelectionChangedEventArgs e)
        {
            if(CaseEditorTree.SelectedItem is StepTreeItem stepModel)
            {
                if (stepModel.Content is SignalStepModel signalModel)
                {
                    if (signalModel.MappingLabel != null && MappingTree.Children.Contains(signalModel.MappingLabel))
                        SelectedMappingItem = signalModel.MappingLabel;
                }
            }
        }

        /// <summary>
        /// Handles drops that land on the tree control outside the row drop path. Handled is set
        /// first so the control does nothing else with the drop. Only the first StepTreeItem among
        /// the dragged nodes is used.
        /// </summary>
        private void TreeGridControl_CaseEditorTree_OutsideDrop(object e, DragEventArgs s)
        {
            s.Handled = true;

            if (!_enableEdited)
                return;

            StepTreeItem? item = null;
            if (s.Data.GetData("TreeNodeCollection") is ObservableCollection<TreeNode> nodes)
            {
                item = nodes.Select(e1 => e1.Item).OfType<StepTreeItem>().ToList().FirstOrDefault();
                if (item == null)
                    return;

                if (_lastMovedStep != null && _lastMovedStep == item)
                {
                    _lastMovedStep = null;
                    return;
                }

                // Signal variable, array and API member steps are rejected here. They are placed
                // only through the row drop handler, which checks where they land.
                if (item.Category == StepType.SignalVar.ToString() ||
                    item.Category == StepType.SignalVarArr.ToString() ||
                    item.Category == StepType.ApiMethod.ToString() ||
                    item.Category == StepType.ApiProperty.ToString() ||
                    item.Category == StepType.ApiEvtHandler.ToString() ||
                    item.Category == StepType.ApiEvent.ToString())
                    return;

                // A step that already sits anywhere in this case's tree is detached from its
                // parent and appended as the last root step. Its Parent is rewired, so the move
                // keeps the tree consistent.
                if (IsInCaseTree(item))
                {
                    item.Parent.Children.Remove(item);
                    item.Parent = null;
                    CaseEditorTree.Tree.Children.Add(item);
                    item.Parent = CaseEditorTree.Tree;
                }
                else
                {
                    // A step dragged in from elsewhere is cloned through XML serialization, so the
                    // case never shares the source's node instance.
                    var newItem = XmlSerialize<StepTreeItem>.Clone(item);
                    if (item.Category != StepType.ProcedureCall.ToString())
                    {
                        // A signal step whose variable carries VariableInfo gets its Id from
                        // readability. For example, a readable variable becomes Id Read with the
                        // SignalVar category and icon, and a non-readable one becomes Write with
                        // SignalVarArr. Other steps keep their own Id, and that Id picks the
                        // dialog.
                        var id = string.Empty;
                        if (newItem.Content is SignalStepModel model && model.Variable.Content is VariableInfo info)
                        {
                            id = info.IsReadable ? MethodEnum.Read.ToString() : MethodEnum.Write.ToString();
                            newItem.Id = id;
                            if (id == MethodEnum.Read.ToString())
                            {
                                newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVar.ToString());
                                newItem.Category = StepType.SignalVar.ToString();
                            }
                            else
                            {
                                newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVarArr.ToString());
                                newItem.Category = StepType.SignalVarArr.ToString();
                            }
                        }
                        else id = newItem.Id;

                        // The step dialog is the exported IFuncDialog whose Key equals the
                        // resolved Id. When no dialog matches or the Id is blank, the drop is
                        // dropped silently. Wait blocks the UI thread until the dialog task
                        // finishes.
                        var stepEditDialog = IoC.GetAll<IFuncDialog>().FirstOrDefault(e1 => e1.Key == id);
                        if (stepEditDialog == null || string.IsNullOrWhiteSpace(id))
                            return;

                        stepEditDialog.Model = newItem;
                        stepEditDialog.MetaData = BuildMetaData();
                        stepEditDialog.ShowDialogAsync().Wait();
                        // Only an OK result applies the dialog's values through FetchStep. Any
                        // other result discards the clone without touching the tree.
                        if (stepEditDialog.DialogResult == MessageBoxResult.OK)
                            stepEditDialog.FetchStep(stepEditDialog.Model);
                        else
                            return;
                    }

                    // Procedure call steps skip the dialog and are appended as they are. Every
                    // accepted outside step is then registered with its mapping label and
                    // variable.
                    newItem.Parent = CaseEditorTree.Tree;
                    CaseEditorTree.Tree.Children.Add(newItem);
                    OperateVariablesAndMapping(newItem);
                }

                // Marks the document changed only when the drag data held a node collection,
                // including a plain move to the end of the root.
                IsDirty = true;
            }
        }

        /// <summary>
        /// Handles drops onto rows of the step tree. It works out the parent and index of the row
        /// under the cursor, applies the category rules for what may be dropped where, and then
        /// either moves the dragged step itself or inserts a dialog-filled clone for drops from
        /// outside.
        /// </summary>
        private void TreeGridControl_CaseEditorTree_Drop(object sender, TreeGridRowDropEventArgs e)
        {
            // 设置 Handled 属性为 true，阻止 TreeGridControl 本身处理 Drop 事件
            e.Handled = true;

            if (!_enableEdited)
                return;

            StepTreeItem? dropPositionItem = null;
            StepTreeItem? targetItem = null;
            TreeItemBase sourceOfInsertPos = null;
            int posIndex = 0;
            if (e.TargetNode != null)
            {
                if(e.TargetNode.Item is StepTreeItem step)
                    dropPositionItem = step;
                sourceOfInsertPos = dropPositionItem.Parent;
                posIndex = sourceOfInsertPos.Children.IndexOf(dropPositionItem);
            }
            else//特殊情况。拖动到Tree空白部分，直接Insert到Tree的最后。
            {
                sourceOfInsertPos = this.CaseEditorTree.Tree;
                posIndex = 0;
            }

            // Instruction and comment steps cannot hold children, so dropping anything onto them
            // as a child is refused.
            if (dropPositionItem != null)
                if (dropPositionItem.Category == StepType.Instruction.ToString() ||
                    dropPositionItem.Category == StepType.Comment.ToString())
                    if (e.DropPosition == DropPosition.DropAsChild)
                        return;

            // Only the first StepTreeItem among the dragged nodes is used. It is remembered in
            // _lastMovedStep so the control-level Drop that may follow for the same step ignores
            // it.
            if (e.Data.GetData("TreeNodeCollection") is ObservableCollection<TreeNode> nodes)
            {
                targetItem = nodes.Select(e1 => e1.Item).OfType<StepTreeItem>().ToList().FirstOrDefault();
                _lastMovedStep = targetItem;// 保存最后移动的步骤
            }

            // The clone is always made, but only drops from outside insert it. In-tree moves
            // relocate targetItem itself, except for the below-a-member case further down.
            StepTreeItem? newItem = XmlSerialize<StepTreeItem>.Clone(targetItem);

            // Outside drops of any category other than procedure call, signal variable or API
            // method go through the step dialog, resolving the Id and opening the dialog as the
            // outside-drop handler does. Those three categories skip the dialog and fall to the
            // placement rules below.
            if (e.IsFromOutSideSource && targetItem.Category != StepType.ProcedureCall.ToString() &&
                targetItem.Category != StepType.SignalVar.ToString() &&
                targetItem.Category != StepType.ApiMethod.ToString())
            {
                var id = string.Empty;
                if (newItem.Content is SignalStepModel model && model.Variable.Content is VariableInfo info)
                {
                    id = info.IsReadable ? MethodEnum.Read.ToString() : MethodEnum.Write.ToString();
                    newItem.Id = id;
                    if (id == MethodEnum.Read.ToString())
                    {
                        newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVar.ToString());
                        newItem.Category = StepType.SignalVar.ToString();
                    }
                    else
                    {
                        newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVarArr.ToString());
                        newItem.Category = StepType.SignalVarArr.ToString();
                    }
                }
                else id = newItem.Id;

                var stepEditDialog = IoC.GetAll<IFuncDialog>().FirstOrDefault(e1 => e1.Key == id);
                if (stepEditDialog == null || string.IsNullOrWhiteSpace(id))
                    return;

                stepEditDialog.Model = newItem;
                stepEditDialog.MetaData = BuildMetaData();
                stepEditDialog.ShowDialogAsync().Wait();
                if (stepEditDialog.DialogResult == MessageBoxResult.OK)
                    stepEditDialog.FetchStep(stepEditDialog.Model);
                else
                    return;
            }
            else
            {
                // A signal variable or API method step is accepted only when it lands as a child
                // of an API method or signal variable step, or beside a step whose parent is one
                // of those. An event handler with such a parent, or a property or event with such
                // a grandparent, also qualifies. The empty block means accept, and everything else
                // returns without changes, including a drop with no row under it.
                if (targetItem != null)
                    if (targetItem.Category == StepType.SignalVar.ToString() ||
                        targetItem.Category == StepType.ApiMethod.ToString())
                    {
                        if (dropPositionItem == null)
                            return;

                        if ((dropPositionItem.Category == StepType.ApiMethod.ToString() &&
                             e.DropPosition == DropPosition.DropAsChild) ||
                            (dropPositionItem.Category == StepType.SignalVar.ToString() &&
                             e.DropPosition == DropPosition.DropAsChild) ||
                            dropPositionItem.Parent != null && (dropPositionItem.Parent.Category ==
                                                                StepType.ApiMethod
                                                                    .ToString() ||
                                                                dropPositionItem.Parent.Category == StepType
                                                                    .SignalVar.ToString()) ||
                            (dropPositionItem.Category == StepType.ApiEvtHandler.ToString() &&
                             dropPositionItem.Parent != null && (
                                 dropPositionItem.Parent.Category == StepType.ApiMethod.ToString() ||
                                 dropPositionItem.Parent.Category == StepType.SignalVar.ToString())) ||
                            (dropPositionItem.Category == StepType.ApiProperty.ToString() &&
                             dropPositionItem.Parent != null && dropPositionItem.Parent.Parent != null &&
                             (dropPositionItem.Parent.Parent.Category == StepType.ApiMethod.ToString() ||
                              dropPositionItem.Parent.Parent.Category == StepType.SignalVar.ToString())) ||
                            (dropPositionItem.Category == StepType.ApiEvent.ToString() &&
                             dropPositionItem.Parent != null && dropPositionItem.Parent.Parent != null &&
                             (dropPositionItem.Parent.Parent.Category == StepType.ApiMethod.ToString() ||
                              dropPositionItem.Parent.Parent.Category == StepType.SignalVar.ToString())))
                        {
                        }
                        else
                            return;
                    }

                // Property, event, event handler and view action steps cannot be moved within the
                // tree. From outside they take the dialog branch above instead, so they never
                // reach this check.
                if (targetItem != null)
                    if (targetItem.Category == StepType.ApiProperty.ToString() ||
                        targetItem.Category == StepType.ApiEvent.ToString() ||
                        targetItem.Category == StepType.ApiEvtHandler.ToString() ||
                        targetItem.Category == StepType.ViewAction.ToString())
                        return;
            }

            // From here the step is placed. The cases use sourceOfInsertPos, the drop row's parent
            // or the root, and posIndex, the drop row's index within that parent.
            switch (e.DropPosition)
            {
                case DropPosition.DropBelow:
                    // Dropping below a property, event, event handler or view action step makes
                    // the step that step's last child rather than its sibling. For an in-tree move
                    // the clone is added and the original is removed from its old parent.
                    if (dropPositionItem != null)
                        if (dropPositionItem.Category == StepType.ApiProperty.ToString() ||
                            dropPositionItem.Category == StepType.ApiEvent.ToString() ||
                            dropPositionItem.Category == StepType.ApiEvtHandler.ToString() ||
                            dropPositionItem.Category == StepType.ViewAction.ToString())
                        {
                            dropPositionItem.Children.Add(newItem);
                            newItem.Parent = dropPositionItem;
                            if (!e.IsFromOutSideSource)
                                targetItem.Parent.Children.Remove(targetItem);

                            break;
                        }

                    // An outside step goes directly after the drop row, at posIndex + 1 in the
                    // row's parent.
                    if (e.IsFromOutSideSource)
                    {
                        sourceOfInsertPos.Children.Insert(posIndex + 1, newItem);
                        newItem.Parent = sourceOfInsertPos;
                    }
                    else
                    {
                        // When the moved step shares the drop row's parent and comes before it,
                        // removing it shifts the row left by one, so posIndex is lowered first.
                        // For example, with [A,B,C], moving A below C takes posIndex from 2 to 1,
                        // the removal leaves [B,C], and 1 + 1 = 2 is not below Count 2, so A is
                        // appended, giving [B,C,A].
                        if (targetItem.Parent == sourceOfInsertPos &&
                            sourceOfInsertPos.Children.IndexOf(targetItem) < posIndex)
                            posIndex--;
                        targetItem.Parent.Children.Remove(targetItem);
                        if (posIndex + 1 < sourceOfInsertPos.Children.Count)
                            sourceOfInsertPos.Children.Insert(posIndex + 1, targetItem);
                        else
                            sourceOfInsertPos.Children.Add(targetItem);

                        targetItem.Parent = sourceOfInsertPos;
                    }

                    break;

                // Same index adjustment as for dropping below, but the step is inserted at
                // posIndex itself. For example, with [A,B,C], moving A above C takes posIndex from
                // 2 to 1, the removal leaves [B,C], and inserting at 1 gives [B,A,C].
                case DropPosition.DropAbove:
                    if (!e.IsFromOutSideSource)
                    {
                        if (targetItem.Parent == sourceOfInsertPos &&
                            sourceOfInsertPos.Children.IndexOf(targetItem) < posIndex)
                            posIndex--;
                        targetItem.Parent.Children.Remove(targetItem);
                        sourceOfInsertPos.Children.Insert(posIndex, targetItem);
                        targetItem.Parent = sourceOfInsertPos;
                    }
                    else
                    {
                        sourceOfInsertPos.Children.Insert(posIndex, newItem);
                        newItem.Parent = sourceOfInsertPos;
                    }

                    break;

                // Container categories such as self-test sections, API members, view actions and
                // signal variable steps take the step as their last child. Any other drop row
                // falls through to the insert-after logic below.
                case DropPosition.DropAsChild:
                    if (dropPositionItem != null)
                        if (dropPositionItem.Category == StepType.SelfTestSec.ToString() ||
                            dropPositionItem.Category == StepType.ApiMethod.ToString() ||
                            dropPositionItem.Category == StepType.ApiProperty.ToString() ||
                            dropPositionItem.Category == StepType.ApiEvent.ToString() ||
                            dropPositionItem.Category == StepType.ApiEvtHandler.ToString() ||
                            dropPositionItem.Category == StepType.ViewAction.ToString() ||
                            dropPositionItem.Category == StepType.SignalVar.ToString() ||
                            dropPositionItem.Category == StepType.SignalVarArr.ToString())
                        {
                            if (!e.IsFromOutSideSource)
                            {
                                targetItem.Parent.Children.Remove(targetItem);
                                dropPositionItem.Children.Add(targetItem);
                                targetItem.Parent = dropPositionItem;
                            }
                            else
                            {
                                dropPositionItem.Children.Add(newItem);
                                newItem.Parent = dropPositionItem;
                            }

                            break;
                        }

                    // The fallback inserts after the drop target. A moved step is relocated, and an
                    // outside step is inserted as the clone.
                    if (!e.IsFromOutSideSource)
                    {
                        if (targetItem.Parent == sourceOfInsertPos &&
                            sourceOfInsertPos.Children.IndexOf(targetItem) < posIndex)
                            posIndex--;
                        targetItem.Parent.Children.Remove(targetItem);
                        if (posIndex + 1 < sourceOfInsertPos.Children.Count)
                            sourceOfInsertPos.Children.Insert(posIndex + 1, targetItem);
                        else
                            sourceOfInsertPos.Children.Add(targetItem);
                        targetItem.Parent = sourceOfInsertPos;
                        break;
                    }

                    sourceOfInsertPos.Children.Insert(posIndex + 1, newItem);
                    newItem.Parent = sourceOfInsertPos;
                    break;

                // With no drop position the step is appended to sourceOfInsertPos, which is the
                // root when the drop landed on empty tree space.
                case DropPosition.None:
                    if (!e.IsFromOutSideSource)
                    {
                        targetItem.Parent.Children.Remove(targetItem);
                        sourceOfInsertPos.Children.Add(targetItem);
                        targetItem.Parent = sourceOfInsertPos;
                        break;
                    }

                    sourceOfInsertPos.Children.Add(newItem);
                    newItem.Parent = sourceOfInsertPos;
                    break;
            }

            // Only steps that came from outside are registered with the mapping and variable
            // lists. A moved step is already counted, so registering it again would raise its
            // variable's RefCount a second time.
            IsDirty = true;

            if (e.IsFromOutSideSource)
                OperateVariablesAndMapping(newItem);
        }

        /// <summary>
        /// Captures whether the step's value is enabled and the name of its variable, for signal
        /// and API steps. Edit uses this to pass the state from before the dialog into the
        /// reference counting. Any other content returns (null, null), which the counting treats as
        /// a fresh add.
        /// </summary>
        private (bool? isAdd, string? stepName) GetStepProperty(TreeItemBase node)
        {
            if (node.Content is SignalStepModel model)
                return (model.ValueEnabled, model.Variable.Text);

            if (node.Content is ApiStepModel apiModel) return (apiModel.ValueEnabled, apiModel.Variable.Text);
            return (null, null);
        }

        #endregion

        #region 映射变量相关

        /// <summary>
        /// Looks a label up by Text among MappingTree's direct children and returns the first
        /// match, or null when none matches. ExtractLabelItem relies on the null result to decide
        /// whether to add a label, so names are unique by text, not by instance.
        /// </summary>
        public MappingLabelItem IsLabelExist(MappingLabelItem label)
        {
            foreach (TreeItemBase item in MappingTree.Children)
            {
                if (item is MappingLabelItem mappingItem)
                    if (mappingItem is MappingLabelItem labelItem)
                        if (labelItem.Text == label.Text)
                            return labelItem;
            }

            return null;
        }

        /// <summary>
        /// Returns the first root variable whose Text equals the given variable's Text, or null.
        /// The reference counting uses it to find the shared entry whose RefCount it changes.
        /// </summary>
        public VariableItem IsVariableExist(VariableItem variable)
        {
            foreach (TreeItemBase item in VariableTree.Children)
            {
                if (item is VariableItem variableItem)
                    if (variableItem.Text == variable.Text)
                        return variableItem;
            }

            return null;
        }

        /// <summary>
        /// Opens the dialog that matches the selected step's Id on that step itself. On OK it
        /// captures the old value state, applies the dialog through FetchStep, marks the document
        /// changed and re-counts variables using the old state. A missing dialog or a read-only
        /// editor leaves everything unchanged.
        /// </summary>
        public void Edit()
        {
            if (!_enableEdited)
                return;

            var ord_index =
                this.CaseEditorTree.SelectedItem.Parent.Children.IndexOf(this.CaseEditorTree.SelectedItem);
            var item = this.CaseEditorTree.SelectedItem;
            var stepEditDialog = IoC.GetAll<IFuncDialog>().FirstOrDefault(e => e.Key == item.Id);
            if (stepEditDialog == null)
                return;

            stepEditDialog.Model = item as StepTreeItem;
            stepEditDialog.MetaData = BuildMetaData();
            stepEditDialog.ShowDialogAsync().Wait();
            if (stepEditDialog.DialogResult == MessageBoxResult.OK)
            {
                // Read before FetchStep writes the dialog's result back, so it reports the step's
                // variable name and enabled flag from before this edit.
                var before = GetStepProperty(item);
                stepEditDialog.FetchStep(stepEditDialog.Model);
                IsDirty = true;
                OperateVariablesAndMapping(stepEditDialog.Model, before.isAdd, before.stepName);
            }
        }

        /// <summary>
        /// Walks all descendants and points each child's Parent at its container. Deserialized
        /// steps need this before moves and inserts can use item.Parent to detach them.
        /// </summary>
        private void DetectChildAndSetParent(TreeItemBase node)
        {
            if (node.Children != null && node.Children.Any())
                foreach (TreeItemBase item in node.Children)
                {
                    item.Parent = node;
                    DetectChildAndSetParent(item);
                }
        }

        /// <summary>
        /// Depth-first search by reference through every root step. True means the step object is
        /// already part of this case, whether at the root or nested.
        /// </summary>
        private bool IsInCaseTree(StepTreeItem node)
        {
            foreach (TreeItemBase item in CaseEditorTree.Tree.Children)
                if (item is StepTreeItem treeItem)
                    if (IsInTreeItemChildren(node, treeItem))
                        return true;

            return false;
        }

        /// <summary>
        /// Passes the step dialogs fresh lists of the current variables and mapping labels. The
        /// lists are new, but the items in them are the same objects held in the trees.
        /// </summary>
        private MetaDataModel BuildMetaData()
        {
            return new MetaDataModel
            {
                Variables = VariableTree.Children.OfType<VariableItem>().ToList(),
                Mappings = MappingTree.Children.OfType<MappingLabelItem>().ToList()
            };
        }

        /// <summary>
        /// Loads the file at most once per instance and only while no other load is running. It
        /// settles edit permission first, then replaces the step, mapping and variable contents and
        /// the attached fields with what the file holds.
        /// </summary>
        protected override async Task DoLoad(string filePath)
        {
            if (CaseLoaded || _isLoadingFile)
                return;

            _isLoadingFile = true;

            // 在加载用例文件前先获取用例编辑权限
            if(!EditEnable)
            {
                // A file the platform lists as New, or any file while the platform is not
                // connected, is editable at once with no lock request.
                string absNormalizedFilePath = filePath;
                var fileStatus = _platformsService.FileStatuses.FirstOrDefault(e => e.FullPath == absNormalizedFilePath);

                if ((fileStatus != null && fileStatus.Status == FileStatusType.New)
                    || !_platformsService.DataContext.Connected)
                {
                    EditEnable = true;
                }
                else
                {
                    // Otherwise the lock check runs on a background task that DoLoad does not
                    // await. The steps load read-only, and EditEnable flips to true later if the
                    // lock is granted. A failure in the check never reaches DoLoad.
                    _ = Task.Run(async () =>
                    {
                        //先检查是否已获得用例锁定
                        bool isEnableEdited =
                            await _platformsService.GetCaseFileLockedAsync(absNormalizedFilePath,
                                _caseInfo?.TestCaseId);
                        if (isEnableEdited)
                            EditEnable = true;
                        else
                            EditEnable = false;
                    });
                }
            }

            // The finally block clears the loading flag even when reading or parsing throws, so a
            // later call can try again.
            try
            {
                // Read and parse failures are passed on to the caller.
                var xCase = XmlSerialize<XCaseMode>.Read(filePath);

                // When Read returns null, the current trees, case info and custom fields are left
                // as they were.
                if (xCase != null)
                {
                    var steps = xCase.TestSteps;
                    var mapping = xCase.LocalMapping;
                    var variable = xCase.LocalVariables;
                    // Every collection is emptied before filling, so a reload never mixes old
                    // steps, labels or fields with the file's contents.
                    CaseEditorTree.Tree.Children.Clear();
                    MappingTree.Children.Clear();
                    VariableTree.Children.Clear();
                    CaseInfo = null;
                    CustomFields.Clear();

                    // Attached fields form one mixed list. The first PlatformsTestCaseInfo becomes
                    // CaseInfo, and every PlatformsTestCaseCustomField is appended to CustomFields
                    // in file order.
                    if (xCase.AttachedFields != null && xCase.AttachedFields.Count > 0)
                    {
                        PlatformsTestCaseInfo? caseInfo =
                            xCase.AttachedFields.OfType<PlatformsTestCaseInfo>()
                                .FirstOrDefault();

                        List<PlatformsTestCaseCustomField> customFields =
                            xCase.AttachedFields.OfType<PlatformsTestCaseCustomField>()
                                .ToList();
                        if (caseInfo != null)
                        {
                            CaseInfo = caseInfo;
                        }

                        if (customFields != null && customFields.Count > 0)
                        {
                            CustomFields.AddRange(customFields);
                        }
                    }

                    // Each root step is parented to the tree root, and then its whole subtree gets
                    // its Parent links rebuilt.
                    if (steps != null)
                        foreach (StepTreeItem item in steps)
                        {
                            CaseEditorTree.Tree.Children.Add(item);
                            //必须加载用例文件才能设置正确的节点的Parent
                            item.Parent = CaseEditorTree.Tree;
                            DetectChildAndSetParent(item);
                        }

                    // Mapping labels and variables are added as stored, with their saved content.
                    // Their Parent is not set here.
                    if (mapping != null)
                        foreach (var item in mapping)
                        {
                            MappingTree.Children.Add(item);
                        }

                    if (variable != null)
                        foreach (var item in variable)
                        {
                            VariableTree.Children.Add(item);
                        }
                }

                // Only a read that parsed marks the case loaded, so a failed one is tried again.
                CaseLoaded = true;
            }
            finally
            {
                _isLoadingFile = false;
            }
        }

        /// <summary>
        /// Creating a new case needs no extra state, because the constructor already built empty
        /// roots.
        /// </summary>
        protected override async Task DoNew()
        {
            // no op
        }

        /// <summary>
        /// Writes only the root children of the expected item types. The steps keep their nested
        /// children inside them. AttachedFields stores CaseInfo first and then the custom fields,
        /// which is the shape DoLoad reads back.
        /// </summary>
        protected override async Task DoSave(string filePath)
        {
            var savedCase = new XCaseMode
            {
                TestSteps = new List<StepTreeItem>(CaseEditorTree.Tree.Children.OfType<StepTreeItem>()),
                LocalMapping = new List<MappingLabelItem>(MappingTree.Children.OfType<MappingLabelItem>()),
                LocalVariables = new List<VariableItem>(VariableTree.Children.OfType<VariableItem>()),
                AttachedFields = new List<PlatformsTestCaseFiledBase>()
            };

            if (this.CaseInfo != null)
            {
                savedCase.AttachedFields.Add(this.CaseInfo);
            }

            if (this.CustomFields.Count > 0)
            {
                savedCase.AttachedFields.AddRange(this.CustomFields);
            }

            XmlSerialize<XCaseMode>.Write(savedCase, filePath);
            // After the write, the platform's file status list is refreshed. DoLoad consults that
            // list to see whether a file is New.
            _platformsService.RefreshFileStatus();
            return;
        }

        /// <summary>
        /// A clean document closes at once. When there are changes, Yes saves to FilePath and
        /// closes, No closes without saving, and any other answer keeps the document open.
        /// </summary>
        public override async Task<bool> CanCloseAsync(CancellationToken cancellationToken)
        {
            if (!IsDirty)
                return true;

            var res = TMessageBox.Show(
                Properties.Resources.MsgSaveFile,
                Properties.Resources.MsgContentModifiedSave,
                MessageBoxButton.YesNoCancel, 400, 260);
            if (res == MessageBoxResult.Yes)
            {
                await DoSave(FilePath);
                return true;
            }

            if (res == MessageBoxResult.No)
                return true;

            return false;
        }

        private MappingLabelItem _mappingRoot;
        /// <summary>
        /// Root item whose children are the case's mapping labels. Assigning a new root raises a
        /// change notification so bindings pick up the new list.
        /// </summary>
        public MappingLabelItem MappingTree
        {
            get => _mappingRoot;
            set
            {
                _mappingRoot = value;
                NotifyOfPropertyChange(() => MappingTree);
            }
        }

        /// <summary>
        /// Edits an existing label in the mapping dialog, which also receives the metadata and the
        /// step tree. Only OK applies the change through Fetch and marks the document changed.
        /// </summary>
        public async Task EditMapping(MappingLabelItem mapping)
        {
            if (!_enableEdited)
                return;

            var cmdEditDialog = IoC.Get<LocalMappingEditViewModel>();
            cmdEditDialog.SetDataContext(mapping, BuildMetaData(), CaseEditorTree.Tree);
            if (await cmdEditDialog.ShowDialogAsync() == MessageBoxResult.OK)
            {
                cmdEditDialog.Fetch();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Opens the mapping dialog with no label, so it creates one. On OK a non-null result is
        /// parented to the mapping root, added, selected and marked as a change. A null result adds
        /// nothing.
        /// </summary>
        public async Task AddMapping()
        {
            if (!_enableEdited)
                return;

            var cmdEditDialog = IoC.Get<LocalMappingEditViewModel>();
            cmdEditDialog.SetDataContext(null, BuildMetaData(), CaseEditorTree.Tree);

            if (await cmdEditDialog.ShowDialogAsync() == MessageBoxResult.OK)
            {
                var createdMapping = cmdEditDialog.GetEditedMapping();

                if (createdMapping == null)
                    return;

                createdMapping.Parent = this.MappingTree;
                this.MappingTree.Children.Add(createdMapping);
                SelectedMappingItem = createdMapping;
                IsDirty = true;
            }
        }

        

        /// <summary>
        /// Builds the mapping grid's context menu from its registered menu entry, using the
        /// children of the first top-level item. Each command is tagged with this editor. The style
        /// is looked up through the step tree's context menu, which OnViewLoaded created.
        /// </summary>
        private void DataGrid_MappingTreeControl_Loaded(object e, RoutedEventArgs s)
        {
            if (view.DataGrid_MappingTree != null)
            {
                view.DataGrid_MappingTree.ContextMenu = new ContextMenu();
                view.DataGrid_MappingTree.ContextMenu.Style =
                    view.TreeGridControl_CaseEditorTree.ContextMenu.FindResource(Solbevex.Framework.Core.Framework.TMenuItem
                        .ContextMenuStyle) as Style;
                
                var menuModel = new MenuModel();
                var contextMenusBuider = IoC.Get<IContextMenuBuilder>();
                contextMenusBuider.BuildMenu("Entry:ObvoNor.LocalMappingDataGrid", menuModel);
                
                var menuItems= menuModel.First()?.Children;
                if (menuItems != null)
                {
                    foreach (var item in menuItems)
                    {
                        if (item is CommandMenuItem commandItem)
                            if (commandItem.Command is TargetableCommand commandItemCommand)
                                commandItemCommand.GetCommand().Tag = this;
                    }
                }

                view.DataGrid_MappingTree.ContextMenu.ItemsSource = menuItems;
            }
        }

        #endregion


        #region 变量相关

        VariableItem _variableRoot;
        /// <summary>
        /// Root item whose children are the case's local variables. Its entries are shared by name
        /// among steps, and their use counts live in VariableInfo.RefCount.
        /// </summary>
        public VariableItem VariableTree
        {
            get => _variableRoot;
            set
            {
                _variableRoot = value;
                NotifyOfPropertyChange(() => VariableTree);
            }
        }

        /// <summary>
        /// Edits a variable in the variable dialog, which receives the current variable list and
        /// the step tree. On OK the dialog writes its result back into the same variable object.
        /// </summary>
        public async Task EditVariable(VariableItem variable)
        {
            if (!_enableEdited)
                return;

            var cmdEditDialog = IoC.Get<LocalVariableEditViewModel>();
            cmdEditDialog.SetDataContext(variable,
                VariableTree.Children.OfType<VariableItem>().ToList(), CaseEditorTree.Tree);
            if (await cmdEditDialog.ShowDialogAsync() == MessageBoxResult.OK)
            {
                cmdEditDialog.Fetch(variable);
                IsDirty = true;
            }
        }

        /// <summary>
        /// Opens the dialog with no variable and no step tree. On OK the created variable is
        /// appended to the root, without setting its Parent or RefCount here.
        /// </summary>
        public async Task AddVariable()
        {
            if (!_enableEdited)
                return;

            var cmdEditDialog = IoC.Get<LocalVariableEditViewModel>();
            cmdEditDialog.SetDataContext(null, VariableTree.Children.OfType<VariableItem>().ToList(), null);
            if (await cmdEditDialog.ShowDialogAsync() == MessageBoxResult.OK)
            {
                var createdVariable = cmdEditDialog.GetEditedVariable();
                this.VariableTree.Children.Add(createdVariable);
                IsDirty = true;
            }
        }

        /// <summary>
        /// Same menu construction as the mapping grid, using the variable grid's menu entry, with
        /// each command tagged to this editor.
        /// </summary>
        private void DataGrid_VariableTreeControl_Loaded(object e, RoutedEventArgs s)
        {
            if (view.DataGrid_VariableTree != null)
            {
                view.DataGrid_VariableTree.ContextMenu = new ContextMenu();
                view.DataGrid_VariableTree.ContextMenu.Style =
                    view.TreeGridControl_CaseEditorTree.ContextMenu.FindResource(Solbevex.Framework.Core.Framework.TMenuItem
                        .ContextMenuStyle) as Style;
                
                var menuModel = new MenuModel();
                var contextMenusBuilder = IoC.Get<IContextMenuBuilder>();
                contextMenusBuilder.BuildMenu("Entry:ObvoNor.LocalVariableDataGrid", menuModel);

                var menuItems = menuModel.First()?.Children;
                if (menuItems != null)
                {
                    foreach (var item in menuItems)
                    {
                        if (item is CommandMenuItem commandItem)
                            if (commandItem.Command is TargetableCommand commandItemCommand)
                                commandItemCommand.GetCommand().Tag = this;
                    }
                }

                view.DataGrid_VariableTree.ContextMenu.ItemsSource = menuItems;
            }
        }

        #endregion

        #region 右键菜单相关

        /// <summary>
        /// Returns false for every sender.
        /// </summary>
        public bool CheckBelong(object sender)
        {
            return false;
        }

        #endregion

        /// <summary>
        /// On the first call, builds the step tree's menu from a new StepTreeItem's context menu
        /// and uses the first top-level item's children. Later calls reuse the existing items and
        /// only reset each command's Tag to this editor.
        /// </summary>
        public void OnContextMenuOpening()
        {
            if (view.TreeGridControl_CaseEditorTree.ContextMenu.ItemsSource == null)
            {
                var model = new MenuModel();
                model = new StepTreeItem().GetContextMenu();

                var children = model.FirstOrDefault()?.Children;
                if (children != null)
                    foreach (MenuItemBase item in children)
                    {
                        if (item is CommandMenuItem commandItem)
                            if (commandItem.Command is TargetableCommand commandItemCommand)
                                commandItemCommand.GetCommand().Tag = this;
                    }

                view.TreeGridControl_CaseEditorTree.ContextMenu.ItemsSource = model.FirstOrDefault()?.Children;
            }
            else
            {
                foreach (var item in view.TreeGridControl_CaseEditorTree.ContextMenu.ItemsSource)
                {
                    if (item is CommandMenuItem commandItem)
                        if (commandItem.Command is TargetableCommand commandItemCommand)
                            commandItemCommand.GetCommand().Tag = this;
                }
            }
        }

        /// <summary>
        /// The signal node is cloned, as a drop or a read/write step clones it, so the case's label
        /// is not the signal explorer's own instance; the added label marks the case changed.
        /// </summary>
        public void ExecuteMappingLocal(TreeItemBase node)
        {
            // Registers the cloned node's mapping label and variable, if it has them. The document
            // is marked changed even when the label or variable was already present.
            OperateVariablesAndMapping(XmlSerialize<TreeItemBase>.Clone(node));
            IsDirty = true;
        }

        /// <summary>
        /// Entry points for adding a read or a write step from a signal node.
        /// </summary>
        public void ExecuteRead(TreeItemBase node)
        {
            AddReadWriteStep(node, MethodEnum.Read.ToString());
        }

        public void ExecuteWrite(TreeItemBase node)
        {
            AddReadWriteStep(node, MethodEnum.Write.ToString());
        }

        /// <summary>
        /// Clones the node and sets its Id, icon and category from the method: Read gives
        /// SignalVar, anything else gives SignalVarArr. Only signal step content goes on to the
        /// dialog keyed by the method. On OK the step is inserted at the selection, the document is
        /// marked changed and the step is registered.
        /// </summary>
        private void AddReadWriteStep(TreeItemBase node, string method)
        {
            if (!EditEnable)
                return;

            if (node is StepTreeItem step)
            {
                var newItem = XmlSerialize<StepTreeItem>.Clone(step);
                newItem.Id = method;
                if (method == MethodEnum.Read.ToString())
                {
                    newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVar.ToString());
                    newItem.Category = StepType.SignalVar.ToString();
                }
                else
                {
                    newItem.Icon = ResourceHelper.GetIconString(StepType.SignalVarArr.ToString());
                    newItem.Category = StepType.SignalVarArr.ToString();
                }

                if (newItem.Content is SignalStepModel)
                {
                    var stepEditDialog = IoC.GetAll<IFuncDialog>().FirstOrDefault(e => e.Key == method);
                    if (stepEditDialog == null)
                        return;

                    stepEditDialog.Model = newItem;
                    stepEditDialog.MetaData = BuildMetaData();
                    stepEditDialog.ShowDialogAsync().Wait();
                    if (stepEditDialog.DialogResult == MessageBoxResult.OK)
                        stepEditDialog.FetchStep(stepEditDialog.Model);
                    else
                        return;
                }
                else
                    return;

                InsertStep(newItem);
                IsDirty = true;
                OperateVariablesAndMapping(newItem);
            }
        }

        /// <summary>
        /// With a container step selected, the new step becomes that step's last child. With
        /// another step selected, it goes right after the selection among the root steps. With
        /// nothing selected, it is appended to the root. When the selection is nested, IndexOf on
        /// the root returns -1, so the index becomes 0 and the step lands first at the root.
        /// </summary>
        private void InsertStep(StepTreeItem step)
        {
            var selectedItem = CaseEditorTree.SelectedItem;
            if (selectedItem != null)
            {
                if (selectedItem.Category.Equals(StepType.SelfTestSec.ToString()) ||
                    selectedItem.Category.Equals(StepType.ApiMethod.ToString()) ||
                    selectedItem.Category.Equals(StepType.ApiProperty.ToString()) ||
                    selectedItem.Category.Equals(StepType.ApiEvent.ToString()) ||
                    selectedItem.Category.Equals(StepType.ApiEvtHandler.ToString()) ||
                    selectedItem.Category.Equals(StepType.ViewAction.ToString()) ||
                    selectedItem.Category.Equals(StepType.SignalVar.ToString()) ||
                    selectedItem.Category.Equals(StepType.SignalVarArr.ToString()))
                {
                    selectedItem.Children.Add(step);
                    step.Parent = selectedItem;
                    return;
                }

                var index = CaseEditorTree.Tree.Children.IndexOf(CaseEditorTree.SelectedItem) + 1;
                CaseEditorTree.Tree.Children.Insert(index, step);
                step.Parent = CaseEditorTree.Tree;
                return;
            }

            CaseEditorTree.Tree.Children.Add(step);
            step.Parent = CaseEditorTree.Tree;
        }


        /// <summary>
        /// Signal steps register both their mapping label and their variable. API steps register
        /// only their variable, and other step contents change nothing. isAdd and beforeName carry
        /// the state from before an edit, and both are null for a newly added step.
        /// </summary>
        private void OperateVariablesAndMapping(TreeItemBase node, bool? isAdd = null, string beforeName = null)
        {
            if (node.Content is SignalStepModel signalModel)
            {
                ExtractLabelItem(signalModel);
                ExtractVariableItem(signalModel, isAdd, beforeName);
            }
            else if (node.Content is ApiStepModel apiModel)
            {
                ExtractVariableItem(apiModel, isAdd, beforeName);
            }
        }

        /// <summary>
        /// A label is added only when the step has one, its content is SignalInfo, and no label
        /// with the same Text exists yet. The label object added is the step's own instance.
        /// </summary>
        private void ExtractLabelItem(SignalStepModel signalModel)
        {
            if (signalModel.MappingLabel != null)
                if (signalModel.MappingLabel.Content is SignalInfo signalInfo)
                    if (IsLabelExist(signalModel.MappingLabel) == null)
                        MappingTree.Children.Add(signalModel.MappingLabel);
        }

        /// <summary>
        /// Keeps VariableInfo.RefCount as the number of value-enabled steps using each variable
        /// name. If the value was off before and is on now, the name is counted up, or added with
        /// count 1. If it was on and is still on under a new name, the old name is counted down and
        /// removed at zero, and the new name is counted up. If it was on and is now off, the
        /// current name is counted down. For example, renaming x (count 2) to an unused y leaves x
        /// at 1 and adds y at 1.
        /// </summary>
        private void ExtractVariableItem(SignalStepModel signalModel, bool? isAdd = null, string beforeName = null)
        {
            if (signalModel.Variable.Content is VariableInfo signalVariableInfo)
            {
                if (signalModel.ValueEnabled && isAdd.HasValue && isAdd is true)
                {
                    if (beforeName != null)
                    {
                        if (beforeName == signalModel.Variable.Text)
                            return;

                        var before_model = VariableTree.Children.OfType<VariableItem>().FirstOrDefault(e => e.Text == beforeName);
                        if (before_model != null && before_model.Content is VariableInfo before_model_info)
                        {
                            // When the old name is not found among the variables, the method
                            // returns before counting the new name.
                            before_model_info.RefCount--;
                            if (before_model_info.RefCount == 0)
                                VariableTree.Children.Remove(before_model);
                        }
                        else return;
                        var new_model = IsVariableExist(signalModel.Variable);
                        if (new_model != null)
                            if (new_model.Content is VariableInfo new_model_info)
                            {
                                new_model_info.RefCount++;
                                return;
                            }

                        // A variable not yet listed enters with count 1, and the object added is
                        // the step's own Variable instance.
                        signalVariableInfo.RefCount = 1;
                        VariableTree.Children.Add(signalModel.Variable);
                    }
                }
                else if (!signalModel.ValueEnabled && isAdd.HasValue && isAdd is true)
                {
                    // When turning the value off, the entry is found by the step's current
                    // variable name, not by beforeName.
                    var model = IsVariableExist(signalModel.Variable);
                    if (model != null)
                        if (model.Content is VariableInfo signalVariableInfo2)
                        {
                            signalVariableInfo2.RefCount--;
                            if (signalVariableInfo2.RefCount == 0)
                                VariableTree.Children.Remove(model);
                        }
                }
                else if (signalModel.ValueEnabled)
                {
                    // Covers a new step, where isAdd is null, and an edit that switches the value
                    // on, where isAdd is false. Both count the name once.
                    if (isAdd == null || isAdd is false)
                    {
                        var model = IsVariableExist(signalModel.Variable);
                        if (model != null)
                            if (model.Content is VariableInfo signalVariableInfo2)
                            {
                                signalVariableInfo2.RefCount++;
                                return;
                            }

                        signalVariableInfo.RefCount = 1;
                        VariableTree.Children.Add(signalModel.Variable);
                    }
                }
            }
        }

        /// <summary>
        /// Same counting rules as for signal steps, applied to an API step's variable.
        /// </summary>
        private void ExtractVariableItem(ApiStepModel apiModel, bool? isAdd, string beforeName)
        {
            if (apiModel.Variable.Content is VariableInfo signalVariableInfo)
            {
                if (apiModel.ValueEnabled && isAdd.HasValue && isAdd is true)
                {
                    if (beforeName != null)
                    {
                        if (beforeName == apiModel.Variable.Text)
                            return;

                        var before_model = VariableTree.Children.OfType<VariableItem>()
                            .FirstOrDefault(e => e.Text == beforeName);
                        if (before_model != null && before_model.Content is VariableInfo before_model_info)
                        {
                            before_model_info.RefCount--;
                            if (before_model_info.RefCount == 0)
                                VariableTree.Children.Remove(before_model);
                        }
                        else return;

                        var new_model = IsVariableExist(apiModel.Variable);
                        if (new_model != null)
                            if (new_model.Content is VariableInfo new_model_info)
                            {
                                new_model_info.RefCount++;
                                return;
                            }

                        signalVariableInfo.RefCount = 1;
                        VariableTree.Children.Add(apiModel.Variable);
                    }
                }
                else if (!apiModel.ValueEnabled && isAdd.HasValue && isAdd is true)
                {
                    var model = IsVariableExist(apiModel.Variable);
                    if (model != null)
                        if (model.Content is VariableInfo signalVariableInfo2)
                        {
                            signalVariableInfo2.RefCount--;
                            if (signalVariableInfo2.RefCount == 0)
                                VariableTree.Children.Remove(model);
                        }
                }
                else if (apiModel.ValueEnabled)
                {
                    if (isAdd == null || isAdd is false)
                    {
                        var model = IsVariableExist(apiModel.Variable);
                        if (model != null)
                            if (model.Content is VariableInfo signalVariableInfo2)
                            {
                                signalVariableInfo2.RefCount++;
                                return;
                            }

                        signalVariableInfo.RefCount = 1;
                        VariableTree.Children.Add(apiModel.Variable);
                    }
                }
            }
        }

        /// <summary>
        /// True when the step to check is the top step itself or any StepTreeItem below it,
        /// compared by reference. Children that are not StepTreeItem are not searched.
        /// </summary>
        internal static bool IsInTreeItemChildren(StepTreeItem moduleToCheck, StepTreeItem topModule)
        {
            if (topModule == moduleToCheck)
                return true;

            if (topModule.Children != null && topModule.Children.Any())
                foreach (TreeItemBase item in topModule.Children)
                    if (item is StepTreeItem childStep)
                        if (IsInTreeItemChildren(moduleToCheck, childStep))
                            return true;

            return false;
        }

        /// <summary>
        /// Holds the DropHelper created in the constructor. Assigning it raises no change
        /// notification.
        /// </summary>
        public DropHelper DropHelper
        {
            get => _dropHelper;
            set => _dropHelper = value;
        }
    }
}
