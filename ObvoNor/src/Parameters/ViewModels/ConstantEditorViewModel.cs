/*
 * Edits a flat list of constants shown in a tree grid and stored as an XML ".cst" document.
 * Explorer holds the tree that every operation changes. OnViewLoaded wires the grid's events to
 * the commands: double-click opens Edit, right-click builds the context menu, and selection
 * changes switch the Can* flags on and off. Drag-and-drop reorders rows. Add and Edit go through
 * ConstantEditorDialogViewModel. Copy, Cut and Paste pass XML-serialized lists through
 * ClipboardManager, and CorrectName keeps root names unique. Each change sets CanSave to true, and
 * DoSave clears it.
 */
using Caliburn.Micro;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Items;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.CaseEditor;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Parameters.Models;
using ObvoNor.Modules.Parameters.Views;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Framework.Utilities;
using ObvoNor.Properties;
using ItemBase = Solbevex.Application.Main.Framework.Items.ItemBase;

namespace ObvoNor.Modules.Parameters.ViewModels
{
    /// <summary>
    /// MEF exports this class both as itself and as a PersistedDocument under the ".cst" key; the
    /// NonShared policy creates a new instance for each import.
    /// </summary>
    [Export]
    [Export(".cst", typeof(PersistedDocument))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class ConstantEditorViewModel : PersistedDocument, IOperateController
    {
        #region 成员变量

        /// <summary>
        /// 拖拽帮助类
        /// </summary>
        private DropHelper dropHelper;

        /// <summary>
        /// 浏览器
        /// </summary>
        private ExplorerViewModel explorer;

        /// <summary>
        /// 可保存
        /// </summary>
        private bool canSave;

        /// <summary>
        /// 能编辑
        /// </summary>
        private bool canEdit;

        /// <summary>
        /// 能复制
        /// </summary>
        private bool canCopy;

        /// <summary>
        /// 能剪切
        /// </summary>
        private bool canCut;

        /// <summary>
        /// 能粘贴
        /// </summary>
        private bool canPaste = true;

        /// <summary>
        /// 能删除
        /// </summary>
        private bool canDelete;

        #endregion

        #region 构造函数

        /// <summary>
        /// The explorer is injected by MEF, and its tree is replaced with an empty ConstantTree, so
        /// the editor stays blank until DoLoad assigns the tree read from file.
        /// </summary>
        [ImportingConstructor]
        public ConstantEditorViewModel(ExplorerViewModel explorer)
        {
            DisplayName = Resources.ExplorerText;
            this.explorer = explorer;
            // 赋值成新的，不使用.dat中读取的
            Explorer.Tree = new ConstantTree();
            // 初始化拖拽相关类
            DropHelper = new DropHelper();
        }

        #endregion

        #region 触发事件

        /// <summary>
        /// 视图已加载事件
        /// </summary>
        /// <param name="view"></param>
        protected override void OnViewLoaded(object view)
        {
            // Handlers are attached only when the view is a ConstantEditorView; TreeGridView must
            // be assigned first because every subscription below goes through it.
            if (view is ConstantEditorView v)
            {
                Explorer.TreeGridView = v.Tgr;
                // 附加工具栏
                Explorer.AttachToolBars(Explorer.Tree.ID);
                // When the toolbar's view is a UserControl, pressing it first moves focus to the
                // grid (see ToolBars_PreviewMouseDown).
                if (Explorer.ToolBars.GetView() is UserControl toolBars)
                {
                    toolBars.PreviewMouseDown += ToolBars_PreviewMouseDown;
                }
                // Uses the same menu ID that BuildMenu later passes to the context menu builder.
                Explorer.AttachDynamicContextMenu(MenuItemIDs.eidCaseEditorExplorerContextMenu);
                // 附加控件事件
                // 注：鼠标双击时修改参数，而不能在双击节点时修改，不然当设备折叠时也可能被修改名称
                Explorer.TreeGridView.MouseDoubleClick += DataGrid_MouseDoubleClick;
                Explorer.TreeGridView.MouseRightButtonUp += DataGrid_MouseRightButtonUp;
                Explorer.TreeGridView.SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
                Explorer.TreeGridView.RowDragDropController.Drop += RowDragDropController_Drop;
            }
        }

        /// <summary>
        /// 选择项目事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // For example, one selected row turns on every action; three rows turn off Edit and
            // Paste; no rows, or a sender that is not an IList<object>, leave only Paste on.
            var list = sender as IList<object>;
            if (list != null && list.Count == 1)
            {
                CanEdit = true;
                CanCopy = true;
                CanCut = true;
                CanPaste = true;
                CanDelete = true;
            }
            else if (list != null && list.Count > 1)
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
        /// 上下文菜单
        /// </summary>
        public void OnContextMenuOpening()
        {
            // The menu is rebuilt on every opening, so its commands carry this instance as Meta
            // before the menu is shown.
            BuildMenu();
            Explorer.ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// 构建菜单
        /// </summary>
        public void BuildMenu()
        {
            MenuModel menuModel = new MenuModel();
            // 获取菜单列表
            var menuBuilder = IoC.Get<IContextMenuBuilder>();
            // The builder fills menuModel with the whole tree for this ID; only the children of
            // its first top-level entry become the menu, and a missing entry or missing children
            // leave the menu unchanged.
            menuBuilder.BuildMenu(MenuItemIDs.eidCaseEditorExplorerContextMenu, menuModel);
            var caseMenuModel = menuModel.FirstOrDefault();
            if (caseMenuModel == null) return;
            var items = caseMenuModel.Children;
            if (items == null) return;
            foreach (var item in items)
            {
                if (item is StandardMenuItem standardMenuItem)
                {
                    // Only a StandardMenuItem whose Command is a Command gets its Meta pointed at
                    // this editor; other items are left as they are.
                    if (standardMenuItem.Command is Command command)
                    {
                        command.Meta = this;
                    }
                }
            }
            Explorer.ContextMenu.ItemsSource = items;
        }

        /// <summary>
        /// Marks the drop as handled and returns at once for drops from an outside source; for
        /// internal drops it finds the target's parent and position, takes the first dragged
        /// constant, and moves it within that parent according to DropPosition, setting CanSave
        /// afterwards.
        /// </summary>
        private void RowDragDropController_Drop(object sender, TreeGridRowDropEventArgs e)
        {
            e.Handled = true;
            if (e.IsFromOutSideSource) return;

            ConstantItem targetConstant = null;
            ConstantItem sourceConstant = null;
            TreeItemBase dropTree = null;
            int targetIndex = 0;
            // With a target node, the item moves within the target's parent, with targetIndex as
            // the target's position; a drop on empty space targets the root at index 0.
            if (e.TargetNode != null)
            {
                if (e.TargetNode.Item is ConstantItem tart)
                {
                    targetConstant = tart;
                }

                dropTree = targetConstant.Parent;
                targetIndex = dropTree.Children.IndexOf(targetConstant);
            }
            else
            {
                dropTree = Explorer.Tree;
                targetIndex = 0;
            }

            // 获取拖拽源
            var temObservable = e.Data.GetData(DropHelper.DataFormat) as ObservableCollection<TreeNode>;
            if (temObservable != null)
            {
                foreach (var item in temObservable)
                {
                    if (item.Item is ConstantItem tart)
                    {
                        sourceConstant = tart;
                        break;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // 复制对象，由于拖拽完成后会丢失对象
            var itemClone = XmlSerialize<ConstantItem>.Clone(sourceConstant);
            bool isDrop = true;
            // 避免参数本身为目标上
            if (targetConstant != null && targetConstant.Content != null && e.DropPosition == DropPosition.DropAsChild)
            {
                isDrop = false;
            }
            // 是否为外部拖拽
            if (e.IsFromOutSideSource && isDrop)
            {
                // 弹框编辑
                var dlgViewModel = IoC.Get<ConstantEditorDialogViewModel>();
                if (dlgViewModel == null) return;
                dlgViewModel.Model = itemClone;
                dlgViewModel.ShowDialogAsync().Wait();
                if (dlgViewModel.DialogResult != MessageBoxResult.OK) return;
            }

            switch (e.DropPosition)
            {
                case DropPosition.DropBelow:
                    if (e.IsFromOutSideSource)
                    {
                        targetIndex++;
                        dropTree.Children.Insert(targetIndex, itemClone);
                        itemClone.Parent = dropTree;
                    }
                    else
                    {
                        // Example with children [A,B,C]: dragging A (0) below B (1) keeps index 1,
                        // removal gives [B,C], and insertion gives [B,A,C]; dragging C (2) below A
                        // (0) raises the index to 1, giving [A,C,B].
                        if (dropTree.Children.IndexOf(sourceConstant) > targetIndex)
                        {
                            targetIndex++;
                        }
                        dropTree.Children.Remove(sourceConstant);
                        // After the removal the list is one shorter, so an index that has reached
                        // Count appends instead.
                        if (targetIndex < dropTree.Children.Count)
                        {
                            dropTree.Children.Insert(targetIndex, sourceConstant);
                        }
                        else
                        {
                            dropTree.Children.Add(sourceConstant);
                        }

                        sourceConstant.Parent = dropTree;
                    }
                    CanSave = true;
                    break;
                case DropPosition.DropAbove:
                    if (e.IsFromOutSideSource)
                    {
                        dropTree.Children.Insert(targetIndex, itemClone);
                        itemClone.Parent = dropTree;
                    }
                    else
                    {
                        // Example with children [A,B,C]: dragging A (0) above C (2) lowers the
                        // index to 1, removal gives [B,C], and insertion gives [B,A,C]; dragging C
                        // above A keeps index 0, giving [C,A,B].
                        if (dropTree.Children.IndexOf(sourceConstant) < targetIndex)
                        {
                            targetIndex--;
                        }
                        dropTree.Children.Remove(sourceConstant);
                        dropTree.Children.Insert(targetIndex, sourceConstant);
                        sourceConstant.Parent = dropTree;
                    }
                    CanSave = true;
                    break;
                case DropPosition.DropAsChild:
                    if (e.IsFromOutSideSource)
                    {
                        var constantInfo = targetConstant.Content as ConstantInfo;
                        if (constantInfo != null)
                        {
                            var itemCloneInfo = itemClone.Content as ConstantInfo;
                            if (itemCloneInfo != null)
                            {
                                targetConstant.Content = new ConstantInfo()
                                {
                                    Name = constantInfo.Name,
                                    Category = itemCloneInfo.Category,
                                    RealValue = itemCloneInfo.RealValue,
                                    Comment = itemCloneInfo.Comment
                                };
                                CanSave = true;
                            }
                        }
                    }
                    else
                    {
                        // An internal drop as child is handled the same way as DropBelow: the item
                        // lands right after the target at the same level, so constants never nest.
                        if (dropTree.Children.IndexOf(sourceConstant) > targetIndex)
                        {
                            targetIndex++;
                        }
                        dropTree.Children.Remove(sourceConstant);
                        if (targetIndex < dropTree.Children.Count)
                        {
                            dropTree.Children.Insert(targetIndex, sourceConstant);
                        }
                        else
                        {
                            dropTree.Children.Add(sourceConstant);
                        }
                        sourceConstant.Parent = dropTree;
                    }
                    CanSave = true;
                    break;
                // The dragged item is removed and its clone is appended at the end of dropTree.
                case DropPosition.Default:
                    // 放到根节点
                    dropTree.Children.Remove(sourceConstant);
                    dropTree.Children.Add(itemClone);
                    itemClone.Parent = dropTree;
                    CanSave = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 函数

        /// <summary>
        /// 添加
        /// </summary>
        public void Add()
        {
            // The new item joins the root only if the dialog is confirmed; ShowProperties has
            // already made its name unique, and the item cannot clash with itself because it is
            // not yet in the tree.
            var item = new ConstantItem();
            if (ShowProperties(item))
            {
                Explorer.Tree.Children.Add(item);
                item.Parent = Explorer.Tree;
                CanSave = true;
            }
        }

        /// <summary>
        /// 显示属性
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool ShowProperties(ConstantItem e)
        {
            // Edits the given item in place; OK and Yes both count as confirmation, after which
            // the name is checked against the root's children and suffixed if taken. Returns false
            // when the dialog cannot be resolved or is dismissed.
            var dlgViewModel = IoC.Get<ConstantEditorDialogViewModel>();
            if (dlgViewModel == null) return false;
            dlgViewModel.Model = e;
            dlgViewModel.ShowDialogAsync().Wait();
            if (dlgViewModel.DialogResult == MessageBoxResult.OK || dlgViewModel.DialogResult == MessageBoxResult.Yes)
            {
                var info = e.Content as ConstantInfo;
                if (info != null)
                {
                    info.Name = CorrectName(info.Name);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public void Edit()
        {
            // The dialog works on an XML clone, so cancelling leaves the original untouched; on
            // confirmation each field is copied back onto the existing ConstantInfo.
            var first = Explorer.SelectedItem as ConstantItem;
            if (first != null)
            {
                var itemClone = XmlSerialize<ConstantItem>.Clone(first);
                // 弹框编辑
                var dlgViewModel = IoC.Get<ConstantEditorDialogViewModel>();
                if (dlgViewModel == null) return;
                dlgViewModel.Model = itemClone;
                dlgViewModel.ShowDialogAsync().Wait();
                if (dlgViewModel.DialogResult == MessageBoxResult.OK || dlgViewModel.DialogResult == MessageBoxResult.Yes)
                {
                    var constantClone = itemClone.Content as ConstantInfo;
                    if (constantClone != null)
                    {
                        var constant = first.Content as ConstantInfo;
                        if (constant != null)
                        {
                            // CanSave stays true while unsaved edits from earlier are pending, and
                            // becomes true when anything changed.
                            CanSave = CanSave || constantClone.Name != constant.Name ||
                                constant.Category != constantClone.Category ||
                                constant.RealValue != constantClone.RealValue ||
                                constant.Comment != constantClone.Comment;
                            // 只有名称变化时才判定参数是否合法
                            if (constantClone.Name != constant.Name)
                            {
                                // The name is corrected only when it changed; an unchanged name
                                // would match the item itself in IsContains and would gain a copy
                                // suffix.
                                constant.Name = CorrectName(constantClone.Name);
                            }
                            constant.Category = constantClone.Category;
                            constant.RealValue = constantClone.RealValue;
                            constant.Comment = constantClone.Comment;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        public void Delete()
        {
            // The selected items that are ConstantItems are passed on; a null selection reaches
            // Delete as null and does nothing.
            var list = Explorer.SelectedItems?.OfType<ConstantItem>();
            Delete(list);
        }

        /// <summary>
        /// 删除项
        /// </summary>
        private void Delete(IEnumerable<ConstantItem> list)
        {
            // Each item is matched by ConstantInfo.Name against the root's direct children only,
            // and the first match is removed. Matching by name lets Cut remove deserialized copies
            // that are different objects. CanSave is set after the loop whether or not anything
            // matched.
            if (list == null) return;
            foreach (var item in list)
            {
                var find = Explorer.Tree.Children.FirstOrDefault(e =>
                {
                    var constant = e.Content as ConstantInfo;
                    if (constant != null)
                    {
                        var info = item.Content as ConstantInfo;
                        if (info != null)
                        {
                            return constant.Name == info.Name;
                        }
                    }
                    return false;
                });
                if (find != null)
                {
                    Explorer.Tree.Children.Remove(find);
                    find.Parent = null;
                }
            }
            CanSave = true;
        }

        /// <summary>
        /// 复制操作
        /// </summary>
        public void Copy()
        {
            // The selected constants are serialized as a single XML list and handed to the
            // clipboard manager as a stream.
            var list = Explorer.SelectedItems?.OfType<ConstantItem>().ToList();
            if (list != null && list.Count > 0)
            {
                // 转换为内存流
                Stream stream = XmlSerialize<List<ConstantItem>>.Write(list);
                // 存入剪切板
                ClipboardManager.Instance.Copy(stream);
            }
        }

        /// <summary>
        /// 剪切操作
        /// </summary>
        public void Cut()
        {
            // The stream is read straight back into a separate list, so the delete callback works
            // on those copies, which Delete then finds in the tree by name.
            var sourceList = Explorer.SelectedItems?.OfType<ConstantItem>().ToList();
            if (sourceList != null && sourceList.Count > 0)
            {
                // 转换为内存流
                Stream stream = XmlSerialize<List<ConstantItem>>.Write(sourceList);
                var itemList = XmlSerialize<List<ConstantItem>>.Read(stream);
                // 存入剪切板
                ClipboardManager.Instance.Cut(stream, () => App.Current.Dispatcher.Invoke(() =>
                {
                    Delete(itemList);
                }));
            }
        }

        /// <summary>
        /// 粘贴操作
        /// </summary>
        public void Paste()
        {
            // Insert is the reader the clipboard manager calls with the stored stream; its bool
            // result reports whether anything was pasted.
            ClipboardManager.Instance.Paste(Insert);
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="stream"></param>
        /// <returns>真，插入成功</returns>
        private bool Insert(Stream stream)
        {
            if (stream == null) return false;
            // 从当前选择项后插入
            int index = Explorer.SelectedItem == null ? Explorer.Tree.Children.Count : Explorer.Tree.Children.IndexOf(Explorer.SelectedItem) + 1;
            // The stream is rewound before reading, since its position may be left at the end.
            stream.Seek(0, SeekOrigin.Begin);
            List<ConstantItem> list = null;
            // Content that does not deserialize as a constant list makes the paste report false
            // and leaves the tree unchanged.
            try
            {
                list = XmlSerialize<List<ConstantItem>>.Read(stream);
            }
            catch
            {
                return false;
            }
            if (list != null)
            {
                foreach (var item in list)
                {
                    var info = item.Content as ConstantInfo;
                    if (info != null)
                    {
                        // Names are corrected one item at a time after the earlier items are
                        // inserted, so two pasted constants with the same name end up with
                        // distinct names.
                        info.Name = CorrectName(info.Name);
                    }
                    // 插入常量
                    Explorer.Tree.Children.Insert(index++, item);
                    item.Parent = Explorer.Tree;
                }
                CanSave = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 数据有效性判定
        /// </summary>
        /// <param name="name"></param>
        /// <returns>真，已存在</returns>
        private bool IsContains(string name)
        {
            // Looks only at the root's direct children and compares ConstantInfo.Name exactly;
            // children without a ConstantInfo never match.
            return Explorer.Tree.Children.Any(e =>
            {
                var c = e.Content as ConstantInfo;
                return c != null && c.Name == name;
            });
        }

        /// <summary>
        /// 修正名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string CorrectName(string name)
        {
            // If "Gain" is free it is returned unchanged; if it is taken, "Gain" plus CopySuffix
            // is tried; if that is taken too, CopySuffixWithIndex is formatted with 2, 3 and so on
            // until a free name is found. The loop ends because the list of children is finite.
            if (IsContains(name))
            {
                string copyName = name + Resources.CopySuffix;
                // 检测是否包含
                if (IsContains(copyName))
                {
                    for (int i = 2; ; i++)
                    {
                        copyName = name + string.Format(Resources.CopySuffixWithIndex, i);
                        if (!IsContains(copyName))
                        {
                            break;
                        }
                    }
                }
                return copyName;
            }
            return name;
        }
        #endregion

        #region 属性

        /// <summary>
        /// 拖拽帮助类
        /// </summary>
        public DropHelper DropHelper
        {
            get { return dropHelper; }
            set { dropHelper = value; }
        }

        /// <summary>
        /// 浏览器
        /// </summary>
        public ExplorerViewModel Explorer
        {
            get { return explorer; }
            set { Set(ref explorer, value); }
        }

        /// <summary>
        /// 可保存
        /// </summary>
        public bool CanSave
        {
            get
            {
                return canSave;
            }
            set
            {
                // Set raises property change, so a view bound to CanSave updates when edits set it
                // or DoSave clears it.
                Set(ref canSave, value);
            }
        }

        /// <summary>
        /// 能编辑
        /// </summary>
        public bool CanEdit
        {
            get { return canEdit; }
            set { Set(ref canEdit, value); }
        }

        /// <summary>
        /// 能复制
        /// </summary>
        public bool CanCopy
        {
            get { return canCopy; }
            set { Set(ref canCopy, value); }
        }
        /// <summary>
        /// 能剪切
        /// </summary>
        public bool CanCut
        {
            get { return canCut; }
            set { Set(ref canCut, value); }
        }
        /// <summary>
        /// 能粘贴
        /// </summary>
        public bool CanPaste
        {
            get { return canPaste; }
            set { Set(ref canPaste, value); }
        }
        /// <summary>
        /// 能删除
        /// </summary>
        public bool CanDelete
        {
            get { return canDelete; }
            set { Set(ref canDelete, value); }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 工具栏鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBars_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events tunnel before the toolbar handles the press, so keyboard focus is on
            // the tree grid when a toolbar command runs.
            if (GetView() is ConstantEditorView view)
            {
                view.Tgr.Focus();
            }
        }

        /// <summary>
        /// 鼠标是否触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // 编辑
            Edit();
        }

        /// <summary>
        /// 鼠标右键释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // 菜单
            OnContextMenuOpening();
        }

        #endregion

        /// <summary>
        /// Reads the whole tree from XML and falls back to an empty ConstantTree when nothing is
        /// read. It then restores Parent links for the root's children and their children; deeper
        /// levels are not touched.
        /// </summary>
        protected override Task DoLoad(string filePath)
        {
            Explorer.Tree = XmlSerialize<ExplorerTree>.ReadWith(filePath);
            Explorer.Tree = Explorer.Tree == null ? new ConstantTree() : Explorer.Tree;
            foreach (TreeItemBase item in Explorer.Tree.Children)
            {
                foreach (TreeItemBase c in item.Children)
                {
                    c.Parent = item;
                }

                item.Parent = Explorer.Tree;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Nothing to prepare; a new document keeps the empty ConstantTree created in the
        /// constructor.
        /// </summary>
        protected override Task DoNew()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Writes the entire tree to the given path and then clears CanSave, so the document counts
        /// as unchanged until the next edit.
        /// </summary>
        protected override Task DoSave(string filePath)
        {
            XmlSerialize<ExplorerTree>.Write(Explorer.Tree, filePath);
            // 保存后不可再保存
            CanSave = false;
            return Task.CompletedTask;
        }
    }
}
