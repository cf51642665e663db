/*
 * Edits a flat list of mapping labels (MappingLabelItem nodes with SignalInfo content) shown in a
 * tree grid, and saves and loads it as an XML .mpp document. Entries arrive in several ways: the
 * add dialog, drag and drop (reordering inside the grid, or step nodes from outside turned into
 * labels and confirmed in a dialog), clipboard paste, and ExecuteMappingGlobal. Every insert or
 * rename goes through GetValidName, which keeps names unique among the root's direct children.
 * CanSave is the dirty flag: edits set it and DoSave clears it. Grid events are wired only once
 * the view loads, and the selection count drives the CanEdit/CanCopy/CanCut/CanPaste/CanDelete
 * flags.
 */
using Caliburn.Micro;
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Parameters.Application;
using ObvoNor.Modules.Parameters.Models;
using ObvoNor.Modules.Parameters.Views;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Parameters.ViewModels
{
    /// <summary>
    /// 映射编辑器视图模型
    /// </summary>
    [Export]
    [Export(".mpp", typeof(PersistedDocument))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class MappingEditorViewModel : PersistedDocument, IOperateController, IMappingGlobalExecutable
    {
        /// <summary>
        /// 拖拽助手
        /// </summary>
        private DropHelper dropHelper;

        /// <summary>
        /// 树视图模型
        /// </summary>
        private ExplorerViewModel explorer;

        /// <summary>
        /// 是否可以保存
        /// </summary>
        private bool canSave;

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        private bool canEdit = false;

        /// <summary>
        /// 是否可以复制
        /// </summary>
        private bool canCopy = false;

        /// <summary>
        /// 是否可以剪切
        /// </summary>
        private bool canCut = false;

        /// <summary>
        /// 是否可以粘贴
        /// </summary>
        private bool canPaste = true;

        /// <summary>
        /// 是否可以删除
        /// </summary>
        private bool canDelete = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="explorer">资源管理器</param>
        [ImportingConstructor]
        public MappingEditorViewModel(ExplorerViewModel explorer)
        {
            DisplayName = Resources.ExplorerText;

            this.explorer = explorer;
            // Starts with an empty MappingEditorTree; DoLoad replaces it with the tree read from
            // the file.
            Explorer.Tree = new MappingEditorTree();
            DropHelper = new DropHelper();
        }

        /// <summary>
        /// 查看加载
        /// </summary>
        /// <param name="view">显示</param>
        protected override void OnViewLoaded(object view)
        {
            // The grid is reachable only through the loaded MappingEditorView, so every grid event
            // subscription happens here and none happens for other view types.
            if (view is MappingEditorView v)
            {
                Explorer.TreeGridView = v.treeGrid;
                Explorer.AttachToolBars(Explorer.Tree.ID);
                if (Explorer.ToolBars.GetView() is UserControl navigator)
                {
                    // The preview event fires before the toolbar handles the click, so the grid is
                    // focused first through ToolBar_PreviewMouseDown.
                    navigator.PreviewMouseDown += ToolBar_PreviewMouseDown;
                }
                Explorer.AttachDynamicContextMenu(Constants.MappingEditorItemContextMenu);
                Explorer.TreeGridView.MouseDoubleClick += TreeGridView_MouseDoubleClick;
                Explorer.TreeGridView.MouseRightButtonUp += TreeGridView_MouseRightButtonUp;
                // Selection changes recompute the command-availability flags in
                // SelectedItemsChanged.
                Explorer.TreeGridView.SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
                // Drops are processed by RowDragDropController_Drop, which does all tree changes
                // itself.
                Explorer.TreeGridView.RowDragDropController.Drop += RowDragDropController_Drop;
            }
        }

        /// <summary>
        /// 工具栏鼠标预览按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            MappingEditorView parentView = GetView() as MappingEditorView;
            if (parentView != null)
            {
                parentView.treeGrid.Focus();
            }
        }

        /// <summary>
        /// 选中项集合改变
        /// </summary>
        /// <param name="sender">枚举项</param>
        /// <param name="e">事件数据</param>
        private void SelectedItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SelectedItemsChanged(sender, e);
        }

        #region 菜单与工具条

        /// <summary>
        /// 上下文菜单打开时
        /// </summary>
        public void OnContextMenuOpening()
        {
            // The menu is rebuilt on every opening, so its commands always carry this instance as
            // Meta before the menu is shown.
            BuildMenu();
            Explorer.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// 创建菜单
        /// </summary>
        public void BuildMenu()
        {
            MenuModel menu = new MenuModel();
            IContextMenuBuilder cmb = IoC.Get<IContextMenuBuilder>();
            // The builder fills a fresh MenuModel, and only the children of its first top-level
            // entry become the context menu.
            cmb.BuildMenu(Constants.MappingEditorItemContextMenu, menu);
            IObservableCollection<MenuItemBase> children = menu.FirstOrDefault()?.Children;
            // If nothing was built, the context menu keeps whatever ItemsSource it had before.
            if (children == null)
            {
                return;
            }

            // Only direct children are visited; items nested deeper in submenus keep their Meta
            // unchanged.
            foreach (MenuItemBase item in children)
            {
                if (item is StandardMenuItem standardItem)
                {
                    if (standardItem.Command is Command command)
                    {
                        // Meta tells the command which editor instance to act on.
                        command.Meta = this;
                    }
                }
            }

            Explorer.ContextMenu.ItemsSource = children;
        }
        #endregion

        #region Drop 相关实现

        /// <summary>
        /// 拖拽方法重写
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">事件数据</param>
        private void RowDragDropController_Drop(object sender, TreeGridRowDropEventArgs e)
        {
            // Marked handled so the grid does not apply its own row move; the tree changes below
            // are the only effect of the drop.
            e.Handled = true;

            // 不考虑多选的情况
            MappingLabelItem targeSignaltNode = null;
            MappingLabelItem dragSignaltNode = null;
            TreeItemBase parent = null;
            int index = 0;

            // With a target row, the position is relative to that row within its parent; without
            // one, the root tree and index 0 are used.
            if (e.TargetNode != null)
            {
                if (e.TargetNode.Item is MappingLabelItem tNode)
                {
                    targeSignaltNode = tNode;
                }

                // 获得 targeNode 位置
                parent = targeSignaltNode.Parent;
                // Example: if the target is the third child of its parent, index is 2.
                index = parent.Children.IndexOf(targeSignaltNode);
            }
            else
            {
                parent = Explorer.Tree;
                index = 0;
            }

            // Only the first dragged node is examined. A step node whose model is a
            // SignalStepModel with a SignalInfo label becomes a new MappingLabelItem built from
            // the label text, the label's signal fields and the step comment. A MappingLabelItem
            // is used as it is.
            if (e.Data.GetData(Constants.TreenodeCollection) is ObservableCollection<TreeNode> dragNodes)
            {
                foreach (TreeNode dragNode in dragNodes)
                {
                    // 来自 步骤->参数映射 与 映射标签 所托出的节点均是 SignalMappingStepTreeItem
                    if (dragNode.Item is StepTreeItem signalStepNode)
                    {
                        if (signalStepNode.Content is SignalStepModel signalModel)
                        {
                            if (signalModel.MappingLabel.Content is SignalInfo mappingInfo)
                            {
                                dragSignaltNode = new MappingLabelItem
                                {
                                    Category = signalStepNode.Category,
                                    Content = new SignalInfo { Name = signalModel.MappingLabel.Text, Source = mappingInfo.Source, Category = mappingInfo.Category, UnitName = mappingInfo.UnitName, DataType = mappingInfo.DataType, Comment = signalModel.Comment }
                                };
                                break;
                            }
                        }
                    }

                    if (dragNode.Item is MappingLabelItem mapNode)
                    {
                        dragSignaltNode = mapNode;
                        break;
                    }

                    // Reached when the first dragged node fits neither form; the drop then changes
                    // nothing.
                    return;
                }
            }

            // 从外面拖入的信号映射，需克隆，不然原始的在底部
            TreeItemBase outSideNode = XmlSerialize<MappingLabelItem>.Clone(dragSignaltNode);

            // Dropping as a child onto a row that has content skips the confirmation dialog below;
            // that case then overwrites the target's signal fields directly.
            var allowed = true;
            if (targeSignaltNode != null && targeSignaltNode.Content != null)
            {
                if (e.DropPosition == DropPosition.DropAsChild)
                {
                    allowed = false;
                }
            }

            // 判断是否来自外部
            if (e.IsFromOutSideSource && allowed)
            {
                // An outside drop must be confirmed. The dialog edits outSideNode in place, and
                // any result other than OK cancels the drop.
                MappingEditorDialogViewModel dialog = IoC.Get<MappingEditorDialogViewModel>();
                if (dialog == null)
                {
                    return;
                }

                dialog.Model = outSideNode as MappingLabelItem;
                // Wait blocks the calling thread until the dialog task completes.
                dialog.ShowDialogAsync().Wait();
                if (dialog.DialogResult != MessageBoxResult.OK)
                {
                    return;
                }
            }

            switch (e.DropPosition)
            {
                case DropPosition.DropBelow:
                    if (e.IsFromOutSideSource)
                    {
                        // The new node goes right after the target. Example: target at index 2, so
                        // the clone is inserted at 3.
                        index += 1;

                        // 1. 数据实例化
                        // 2. 插入图形
                        if (outSideNode.Content is SignalInfo si)
                        {
                            // Renamed before insertion, so the clone is checked only against nodes
                            // already in the root.
                            si.Name = GetValidName(si.Name);
                        }

                        parent.Children.Insert(index, outSideNode);
                        outSideNode.Parent = parent;
                    }
                    else
                    {
                        // The dragged node is removed first, and the index is adjusted for that
                        // removal. Example with [A,B,C,D]: dragging D (3) below B (1) gives index
                        // 2, and after removal [A,B,C] the result is [A,B,D,C]. Dragging A (0)
                        // below C (2) keeps index 2, and [B,C,D] becomes [B,C,A,D].
                        int dragIndex = parent.Children.IndexOf(dragSignaltNode);
                        parent.Children.Remove(dragSignaltNode);
                        if (dragIndex > index)
                        {
                            index += 1;
                        }
                        // When index equals the count, as when dropping below the last item, the
                        // node is appended.
                        if (index < parent.Children.Count)
                        {
                            parent.Children.Insert(index, dragSignaltNode);
                        }
                        else
                        {
                            parent.Children.Add(dragSignaltNode);
                        }

                        dragSignaltNode.Parent = parent;
                    }

                    CanSave = true;
                    break;
                case DropPosition.DropAbove:
                    if (e.IsFromOutSideSource)
                    {
                        // 1. 数据实例化
                        // 2. 插入图形
                        if (outSideNode.Content is SignalInfo si)
                        {
                            si.Name = GetValidName(si.Name);
                        }

                        // Inserting at the target's own index puts the clone before the target and
                        // pushes the target down by one.
                        parent.Children.Insert(index, outSideNode);
                        outSideNode.Parent = parent;
                    }
                    else
                    {
                        // Example with [A,B,C,D]: dragging A (0) above C (2) lowers index to 1,
                        // and [B,C,D] becomes [B,A,C,D]. Dragging D (3) above B (1) keeps index 1,
                        // giving [A,D,B,C]. A dragIndex of -1, meaning the node is not in this
                        // parent, leaves index unchanged.
                        int dragIndex = parent.Children.IndexOf(dragSignaltNode);
                        parent.Children.Remove(dragSignaltNode);
                        if (dragIndex >= 0 && dragIndex < index)
                        {
                            index -= 1;
                        }

                        parent.Children.Insert(index, dragSignaltNode);
                        dragSignaltNode.Parent = parent;
                    }

                    CanSave = true;
                    break;
                case DropPosition.DropAsChild:
                    if (e.IsFromOutSideSource)
                    {
                        // No child node is created: the target keeps its name but takes Source,
                        // Category, UnitName, DataType and Comment from the dropped label. Without
                        // SignalInfo on either side nothing changes, yet CanSave is still set at
                        // the end of the case.
                        SignalInfo targeSignalInfo = targeSignaltNode.Content as SignalInfo;
                        if (targeSignalInfo != null)
                        {
                            SignalInfo copySignalInfo = outSideNode.Content as SignalInfo;
                            if (copySignalInfo != null)
                            {
                                // 鉴于在第一次就限制映射列中只能存在一个映射标签，对于第二次步骤映射创建的拖拽就不考虑修改名称了
                                targeSignaltNode.Content = new SignalInfo { Name = targeSignalInfo.Name, Source = copySignalInfo.Source, Category = copySignalInfo.Category, UnitName = copySignalInfo.UnitName, DataType = copySignalInfo.DataType, Comment = copySignalInfo.Comment };
                                CanSave = true;
                            }
                        }
                    }
                    else
                    {
                        // A move reorders just like DropBelow.
                        int dragIndex = parent.Children.IndexOf(dragSignaltNode);
                        parent.Children.Remove(dragSignaltNode);
                        if (dragIndex > index)
                        {
                            index += 1;
                        }
                        if (index < parent.Children.Count)
                        {
                            parent.Children.Insert(index, dragSignaltNode);
                        }
                        else
                        {
                            parent.Children.Add(dragSignaltNode);
                        }

                        dragSignaltNode.Parent = parent;
                    }

                    CanSave = true;
                    break;
                case DropPosition.Default:
                    // Default drops append the clone; an in-grid drag takes the original out.
                    parent.Children.Remove(dragSignaltNode);
                    parent.Children.Add(outSideNode);
                    outSideNode.Parent = parent;
                    CanSave = true;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 编辑实现

        /// <summary>
        /// 添加节点
        /// </summary>
        public void Add()
        {
            // A fresh label goes through the dialog and is appended to the root only if the dialog
            // is confirmed.
            MappingLabelItem node = new MappingLabelItem();
            if (EditNode(node))
            {
                Explorer.Tree.Children.Add(node);
                node.Parent = Explorer.Tree;

                CanSave = true;
            }
        }

        /// <summary>
        /// 编辑节点
        /// </summary>
        /// <param name="node">信号映射</param>
        /// <returns>执行结果</returns>
        private bool EditNode(MappingLabelItem node)
        {
            MappingEditorDialogViewModel dialog = IoC.Get<MappingEditorDialogViewModel>();
            if (dialog == null)
            {
                return false;
            }

            dialog.Model = node;
            dialog.ShowDialogAsync().Wait();
            // Both Yes and OK count as confirmation. The name is made unique afterwards, and since
            // the node is not yet in the tree it cannot match itself.
            bool r = dialog.DialogResult == MessageBoxResult.Yes || dialog.DialogResult == MessageBoxResult.OK;
            if (r)
            {
                // 根据获取最终Name
                if (node.Content is SignalInfo ci)
                {
                    ci.Name = GetValidName(ci.Name);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 编辑节点
        /// </summary>
        public void Edit()
        {
            MappingLabelItem node = Explorer.SelectedItem as MappingLabelItem;
            if (node != null)
            {
                // The dialog works on a clone, so a cancel leaves the node untouched. Only Name,
                // Category and Comment are copied back; other fields changed in the dialog are
                // dropped.
                MappingLabelItem clone = XmlSerialize<MappingLabelItem>.Clone(node);
                MappingEditorDialogViewModel dialog = IoC.Get<MappingEditorDialogViewModel>();
                if (dialog == null)
                {
                    return;
                }

                dialog.Model = clone;
                dialog.ShowDialogAsync().Wait();
                bool r = dialog.DialogResult == MessageBoxResult.Yes || dialog.DialogResult == MessageBoxResult.OK;
                if (r)
                {
                    if (clone.Content is SignalInfo ci)
                    {
                        if (node.Content is SignalInfo cn)
                        {
                            // The dirty flag is set only when one of the three copied fields
                            // differs.
                            if (ci.Name != cn.Name || ci.Category != cn.Category || ci.Comment != cn.Comment)
                            {
                                CanSave = true;
                            }

                            // A unique name is sought only for a changed name. Otherwise the
                            // node's own current name would count as existing and gain a suffix.
                            if (ci.Name != cn.Name)
                            {
                                cn.Name = GetValidName(ci.Name);
                            }

                            cn.Category = ci.Category;
                            cn.Comment = ci.Comment;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        public void Delete()
        {
            // Only MappingLabelItem selections are passed on. A null SelectedItems gives a null
            // list, which DeleteNode ignores.
            IEnumerable<MappingLabelItem> list = Explorer.SelectedItems?.OfType<MappingLabelItem>();
            DeleteNode(list);
        }

        /// <summary>
        /// 删除节点
        /// </summary>
        /// <param name="list">节点列表</param>
        private void DeleteNode(IEnumerable<MappingLabelItem> list)
        {
            if (list == null)
            {
                return;
            }

            foreach (MappingLabelItem node in list)
            {
                // Matching is by SignalInfo name among the root's direct children, not by
                // reference, so the deserialized copies passed in by Cut still find their nodes.
                // Each name removes at most its first match.
                TreeItemBase item = Explorer.Tree.Children.FirstOrDefault(e =>
                                          {
                                              SignalInfo si = e.Content as SignalInfo;
                                              if (si != null && node.Content is SignalInfo s2)
                                              {
                                                  return si.Name == s2.Name;
                                              }

                                              return false;
                                          });

                if (item != null)
                {
                    Explorer.Tree.Children.Remove(item);
                    item.Parent = null;
                }
            }

            // 只要执行了删除，一定是dirty
            CanSave = true;
        }
        #endregion

        #region 剪贴板实现

        /// <summary>
        /// 复制
        /// </summary>
        public void Copy()
        {
            List<MappingLabelItem> list = Explorer.SelectedItems?.OfType<MappingLabelItem>().ToList();
            if (list != null && list.Count > 0)
            {
                // The selection is serialized as a list of MappingLabelItem; _PasteInner reads the
                // same format back.
                var stream = XmlSerialize<List<MappingLabelItem>>.Write(list);
                ClipboardManager.Instance.Copy(stream);
            }
        }

        /// <summary>
        /// 剪切
        /// </summary>
        public void Cut()
        {
            List<MappingLabelItem> list = Explorer.SelectedItems?.OfType<MappingLabelItem>().ToList();
            if (list != null && list.Count > 0)
            {
                var stream = XmlSerialize<List<MappingLabelItem>>.Write(list);
                // A parsed copy of the list is captured for the cut callback. The nodes are
                // removed only when ClipboardManager invokes that callback, and the removal runs
                // through the application's UI dispatcher.
                List<MappingLabelItem> cutList = XmlSerialize<List<MappingLabelItem>>.Read(stream);
                ClipboardManager.Instance.Cut(stream, () =>
                {
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { DeleteNode(cutList); });
                });
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        public void Paste()
        {
            // The clipboard manager supplies the stream to _PasteInner.
            ClipboardManager.Instance.Paste(_PasteInner);
        }

        /// <summary>
        /// 是否存在名称
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>执行结果</returns>
        private bool IsExisted(string name)
        {
            // Only the root's direct children are checked, with ordinal string equality.
            foreach (TreeItemBase node in Explorer.Tree.Children)
            {
                SignalInfo si = node.Content as SignalInfo;
                if (si != null && si.Name == name)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获取合法的名称
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>名称</returns>
        private string GetValidName(string name)
        {
            // Example: if "X" exists, "X" plus CopySuffix is tried. If that exists too,
            // CopySuffixWithIndex is formatted with 2, 3 and so on until a name is free. A name
            // that is not taken is returned unchanged.
            if (IsExisted(name))
            {
                var rname = name + Resources.CopySuffix;
                if (!IsExisted(rname))
                {
                    return rname;
                }

                var i = 2;
                do
                {
                    rname = name + string.Format(Resources.CopySuffixWithIndex, i++);
                }
                while (IsExisted(rname));

                return rname;
            }

            return name;
        }
        #endregion

        #region 文档实现

        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>任务</returns>
        protected override Task DoLoad(string filePath)
        {
            // The file is read as the ExplorerTree base type, and a null result gives an empty
            // MappingEditorTree. Parent references are then set on the root's children and their
            // children; deeper levels are not touched.
            Explorer.Tree = XmlSerialize<ExplorerTree>.ReadWith(filePath) ?? new MappingEditorTree();
            foreach (TreeItemBase node in Explorer.Tree.Children)
            {
                foreach (TreeItemBase child in node.Children)
                {
                    child.Parent = node;
                }

                node.Parent = Explorer.Tree;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// 新建文件
        /// </summary>
        /// <returns>任务</returns>
        protected override Task DoNew()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>任务</returns>
        protected override Task DoSave(string filePath)
        {
            // Writing the whole tree and then clearing CanSave marks the document clean.
            XmlSerialize<ExplorerTree>.Write(Explorer.Tree, filePath);
            CanSave = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// 将步骤的映射标签加入全局映射
        /// </summary>
        /// <param name="node">步骤节点</param>
        public void ExecuteMappingGlobal(TreeItemBase node)
        {
            // Builds a label from the step the same way the drop handler does, then cloned by XML
            // round trip. Unlike Edit, only OK confirms here.
            if (node.Content is SignalStepModel signalModel)
            {
                if (signalModel.MappingLabel.Content is SignalInfo mappingInfo)
                {
                    MappingLabelItem item = XmlSerialize<MappingLabelItem>.Clone(new MappingLabelItem
                    {
                        Category = node.Category,
                        Content = new SignalInfo { Name = signalModel.MappingLabel.Text, Source = mappingInfo.Source, Category = mappingInfo.Category, UnitName = mappingInfo.UnitName, DataType = mappingInfo.DataType, Comment = signalModel.Comment }
                    });

                    MappingEditorDialogViewModel dialog = IoC.Get<MappingEditorDialogViewModel>();
                    if (dialog == null)
                    {
                        return;
                    }

                    dialog.Model = item;
                    dialog.ShowDialogAsync().Wait();
                    if (dialog.DialogResult == MessageBoxResult.OK)
                    {
                        if (item.Content is SignalInfo si)
                        {
                            si.Name = GetValidName(si.Name);
                        }

                        // The label goes after the selected item, or at the end when nothing is
                        // selected. Example: selection at index 4 inserts at 5. A selected item
                        // that is not a root child gives IndexOf -1, so the insert goes to index
                        // 0.
                        int index = Explorer.SelectedItem == null ? Explorer.Tree.Children.Count : Explorer.Tree.Children.IndexOf(Explorer.SelectedItem) + 1;
                        Explorer.Tree.Children.Insert(index, item);
                        item.Parent = Explorer.Tree;
                        CanSave = true;
                    }
                }
            }
        }
        #endregion

        #region 属性实现

        /// <summary>
        /// 拖拽助手
        /// </summary>
        public DropHelper DropHelper
        {
            get => dropHelper;

            set => dropHelper = value;
        }

        /// <summary>
        /// 树视图模型
        /// </summary>
        public ExplorerViewModel Explorer
        {
            get => explorer;

            // Set raises the property-change notification for bindings.
            set => Set(ref explorer, value, nameof(Explorer));
        }

        /// <summary>
        /// 是否可以保存
        /// </summary>
        public bool CanSave
        {
            get => canSave;
            set => Set(ref canSave, value, nameof(CanSave));
        }

        /// <summary>
        /// 获取或设置菜单项是否可用
        /// </summary>
        public bool CanEdit
        {
            get => canEdit;
            set => Set(ref canEdit, value, nameof(CanEdit));
        }

        /// <summary>
        /// 获取或设置菜单项是否可用
        /// </summary>
        public bool CanCopy
        {
            get => canCopy;
            set => Set(ref canCopy, value, nameof(CanCopy));
        }

        /// <summary>
        /// 获取或设置菜单项是否可用
        /// </summary>
        public bool CanCut
        {
            get => canCut;
            set => Set(ref canCut, value, nameof(CanCut));
        }

        /// <summary>
        /// 获取或设置菜单项是否可用
        /// </summary>
        public bool CanPaste
        {
            get => canPaste;
            set => Set(ref canPaste, value, nameof(CanPaste));
        }

        /// <summary>
        /// 获取或设置菜单项是否可用
        /// </summary>
        public bool CanDelete
        {
            get => canDelete;
            set => Set(ref canDelete, value, nameof(CanDelete));
        }
        #endregion

        #region 事件

        /// <summary>
        /// 鼠标双击
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">事件数据</param>
        private void TreeGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Edit();
        }

        /// <summary>
        /// 鼠标右键弹起
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">事件数据</param>
        private void TreeGridView_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            OnContextMenuOpening();
        }

        /// <summary>
        /// 选中项发生改变
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">事件数据</param>
        private void SelectedItemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            IList selectedItems = sender as IList;

            // One selected item enables every command. Several disable Edit and Paste. None leaves
            // only Paste enabled.
            if (selectedItems != null && selectedItems.Count == 1)
            {
                CanEdit = true;
                CanCopy = true;
                CanCut = true;
                CanPaste = true;
                CanDelete = true;
            }
            else if (selectedItems != null && selectedItems.Count > 1)
            {
                CanEdit = false;
                CanCopy = true;
                CanCut = true;
                CanPaste = false;
                CanDelete = true;
            }
            else
            {
                CanEdit = false;
                CanCopy = false;
                CanCut = false;
                CanPaste = true;
                CanDelete = false;
            }
        }

        /// <summary>
        /// 从剪贴板粘贴
        /// </summary>
        /// <param name="stream">剪贴板数据流</param>
        /// <returns>执行结果</returns>
        private bool _PasteInner(System.IO.Stream stream)
        {
            if (stream == null)
            {
                return false;
            }

            // Same placement rule as ExecuteMappingGlobal. The index grows with each pasted node,
            // so pasted items keep their order.
            int index = Explorer.SelectedItem == null ? Explorer.Tree.Children.Count : Explorer.Tree.Children.IndexOf(Explorer.SelectedItem) + 1;

            //  从第一字节开始读取
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            List<MappingLabelItem> list = null;
            try
            {
                // Content that does not deserialize as a list of MappingLabelItem makes the paste
                // fail with false.
                list = XmlSerialize<List<MappingLabelItem>>.Read(stream);
            }
            catch
            {
                return false;
            }

            if (list != null)
            {
                foreach (MappingLabelItem node in list)
                {
                    if (node.Content is SignalInfo ci)
                    {
                        // Each name is checked against the tree including nodes already pasted in
                        // this loop, so two pasted labels with the same name get distinct names.
                        ci.Name = GetValidName(ci.Name);
                    }

                    Explorer.Tree.Children.Insert(index++, node);
                    node.Parent = Explorer.Tree;
                }

                CanSave = true;
                return true;
            }

            return false;
        }
        #endregion
    }
}
