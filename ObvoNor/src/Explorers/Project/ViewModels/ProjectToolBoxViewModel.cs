/*
 * Hosts the project explorer pane, built over a tree rooted at the workspace folder, and handles
 * double-click opening, right-click context menus, quick-search filtering and linking a case file
 * to requirements. The constructor builds the tree. OnViewLoaded attaches the toolbars and
 * subscribes to the view's ViewLoaded, whose handler hooks the grid mouse events, the search bar
 * and toolbar setup, so none of these react before the view has loaded. Filtering prunes the live
 * tree's Children collections in place. A dictionary snapshot of each node's original children,
 * plus a flag for whether a snapshot is active, lets later searches and exiting the filter restore
 * them.
 */
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Caliburn.Micro;
using Syncfusion.UI.Xaml.TreeView;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Command;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Controls.HandyControl.Data;
using Solbevex.Controls.HandyControl.Helper;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.CommandLine;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Menus;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars.Models;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Solbevex.Framework.Core.Utilities;
using ObvoNor.Framework.Commands;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.TreeGrid.Commands;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.ViewModels;

/// <summary>
/// 项目资源管理器ViewModel
/// </summary>
[Export]
public class ProjectToolBoxViewModel : Solbevex.Framework.Core.Framework.Tool
{
    /// <summary>
    /// 服务
    /// </summary>
    private IShell m_Shell;

    /// <summary>
    /// Backing field for Explorer; the constructor writes it directly, so no change notification is
    /// raised at construction.
    /// </summary>
    private ExplorerViewModel viewModel;

    /// <summary>
    /// The single tree instance shown in the explorer; filtering removes and restores children on
    /// this same object rather than building a copy.
    /// </summary>
    private ProjectTree tree;

    /// <summary>
    /// 是否处于快速搜索过滤状态
    /// </summary>
    private bool _isFilterNullOrWhiteSpace;

    /// <summary>
    /// 在应用快速搜索后的结果树状状态下，每个节点对应的真实子节点列表
    /// </summary>
    private readonly Dictionary<TreeItemBase, List<TreeItemBase>> _treeItemsList = new();

    /// <summary>
    /// 平台服务接口
    /// </summary>
    private IPlatformsService platformsService;

    /// <summary>
    /// 平台服务
    /// </summary>
    public IPlatformsService PlatformsService
    {
        get => platformsService;
        set => platformsService = value;
    }

    /// <summary>
    /// Resolved by MEF; the event aggregator subscription is registered on the UI thread, and the
    /// workspace path is the base path, the architecture string and the workspace folder name
    /// joined in that order.
    /// </summary>
    [ImportingConstructor]
    public ProjectToolBoxViewModel(IShell shell, ExplorerViewModel explorer, IEventAggregator ea,
        IPlatformsService platforms)
    {
        this.DisplayName = Resources.ExplorerText;
        m_Shell = shell;
        viewModel = explorer;
        PlatformsService = platforms;
        ea.SubscribeOnUIThread(this);
        string workPath = Path.Combine(Environment.BasePath, CommandLineFacade.GetApplicationSystemArchitecture(),
            Resources.WorkspaceText);
        // Called once here, so the tree exists before any view is attached.
        BasePath_FileSystemWatcherChanged(workPath);
    }

    /// <summary>
    /// 根据工作区路径创建项目树
    /// </summary>
    private void BasePath_FileSystemWatcherChanged(string path)
    {
        this.tree = new ProjectTree();
        Explorer.Tree = tree;
        // The workspace folder becomes the tree's only top-level item.
        ProjectItem projectItem = new ProjectItem(path);
        tree.Children.Add(projectItem);
    }

    public override PaneLocation PreferredLocation => PaneLocation.Left;

    /// <summary>
    /// 资源管理器
    /// </summary>
    public ExplorerViewModel Explorer
    {
        get => viewModel;
        set
        {
            viewModel = value;
            this.NotifyOfPropertyChange(() => Explorer);
        }
    }
    
    /// <summary>
    /// Toolbars are attached here, while grid and search-bar wiring waits for the explorer's own
    /// ViewLoaded event.
    /// </summary>
    protected override void OnViewLoaded(object view)
    {
        this.Explorer.AttachToolBars(ToolBarFactory.CreateProjectToolBarModels());
        this.Explorer.ViewLoaded += Explorer_ViewLoaded;
    }

    /// <summary>
    /// 上下文菜单按键
    /// </summary>
    public void OnContextMenuOpening()
    {
        MenuModel model = new MenuModel();
        // With no selection the method returns early and the previous ItemsSource stays in place.
        if (Explorer.SelectedItems.Count < 1) return;

        if (Explorer.SelectedItems.Count == 1)
        {
            // A single selection uses that item's own context menu unchanged; the cast expects the
            // selected item to be a TreeItem.
            model = (Explorer.SelectedItem as TreeItem).GetContextMenu();
        }
        else
        {
            ICommandService cmdService = IoC.Get<ICommandService>();
            // For several selections a placeholder top-level entry is created whose children will
            // hold the shared commands.
            model.Add(new TextMenuItem(null));
            var menuItemBases = new List<MenuItemBase>();
            foreach (var item in this.Explorer.SelectedItems)
            {
                if (item is TreeItem treeItem)
                {
                    // Only the children of the first top-level entry of each item's menu take part
                    // in the comparison.
                    var buider = treeItem.GetContextMenu().First().Children;
                    if (menuItemBases.Count == 0)
                    {
                        // The first TreeItem seeds the candidate list with its whole menu.
                        menuItemBases = buider.ToList();
                    }
                    else
                    {
                        // Later items keep only candidates whose command definition type also
                        // appears in that item's menu; e.g. menus {Open, Delete, Rename} and
                        // {Delete, Copy} leave {Delete}.
                        menuItemBases = menuItemBases
                            .Where(x => buider.Any(s => (((s as CommandMenuItem).Command as TargetableCommand).GetCommand().CommandDefinition).GetType() ==
                                                        ((x as CommandMenuItem).Command as TargetableCommand).GetCommand().CommandDefinition.GetType()))
                            .ToList();
                    }
                }
            }

            foreach (var item in menuItemBases)
            {
                model.FirstOrDefault()?.Children.Add(item);
            }
        }

        // In both cases the menu shown is the children of the first top-level entry, or null when
        // the model is empty.
        Explorer.ContextMenu.ItemsSource = model.FirstOrDefault()?.Children;
    }

    /// <summary>
    /// 打开文件
    /// </summary>
    public void OpenDocument()
    {
        // 选中项
        var selectedItem = this.Explorer.SelectedItem;
        // Only FileItem selections open; folders and other nodes are ignored.
        if (selectedItem is FileItem file)
        {
            if (file.Document == null)
            {
                string extension = file.FileExtension;
                // The document is resolved by file extension as the export contract and then
                // cached on the item, so later openings reuse the same document instance.
                file.Document = IoC.Get<PersistedDocument>(extension);
            }

            file.Document.DisplayName = file.Text;
            // OpenDocumentAsync is started without awaiting, and Load is then waited on
            // synchronously, so the method returns only after loading finishes.
            m_Shell.OpenDocumentAsync(file.Document);
            file.Document.Load(file.FullPath).Wait();
        }
    }

    /// <summary>
    /// 快速搜索事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SearchBar_SearchStarted(object sender, FunctionEventArgs<string> e)
    {
        string t = e.Info;
        // A null query leaves the tree untouched and skips the expand step.
        if (t == null)
            return;
        if (string.IsNullOrWhiteSpace(t))
        {
            this.ExitFilter();
        }
        else
        {
            this.Filter(t);
        }

        // Runs after both filtering and clearing so every visible node is expanded.
        this.Explorer.TreeGridView?.ExpandAllNodes();
    }

    /// <summary>
    /// 对树中的节点进行过滤
    /// </summary>
    /// <param name="content"></param>
    private void Filter(string content)
    {
        //若还没有进入过滤状态，则从原始状态开始过滤
        if (tree == null)
            return;
        // The first search snapshots the full tree; later searches restore that snapshot first, so
        // each query filters the complete tree, e.g. searching "ab" then "a" still finds items
        // that "ab" had removed.
        if (!_isFilterNullOrWhiteSpace)
            ClearFilterResult(tree);
        else
            ResumeFilterResult();

        // Iterates over a copy because non-matching top-level items are removed from the
        // collection being walked.
        foreach (TreeItemBase treeItem in tree.Children.ToList())
        {
            if (!CheckTreeItemFilterResult(treeItem, content))
            {
                tree.Children.Remove(treeItem);
            }
        }

        // Despite its name, this flag marks that a filter is active and a snapshot exists.
        _isFilterNullOrWhiteSpace = true;
        if (this.Explorer.Tree != tree)
        {
            this.Explorer.Tree = tree;
        }
    }

    /// <summary>
    /// 逐级检查树中的节点是否符合过滤条件
    /// </summary>
    /// <param name="item">树节点</param>
    /// <param name="content">文本</param>
    /// <returns>若当前节点或当前节点的任意子节点符合则为true</returns>
    private bool CheckTreeItemFilterResult(TreeItemBase item, string content)
    {
        // Post-order: children are pruned first, so a parent survives when any descendant matches;
        // e.g. a folder "Docs" holding "readme.txt" stays for the query "read".
        foreach (TreeItemBase child in item.Children.ToList())
        {
            if (!CheckTreeItemFilterResult(child, content))
            {
                item.Children.Remove(child);
            }
        }

        // A node is kept if it matches itself or still has surviving children after pruning.
        return NodeFilter(item, content) || item.Children.Count > 0;
    }

    /// <summary>
    /// 检查树节点是否符合过滤条件
    /// </summary>
    /// <param name="item">树节点</param>
    /// <param name="content">文本</param>
    /// <returns></returns>
    private static bool NodeFilter(TreeItemBase item, string content)
    {
        // Case-insensitive substring match against Text or Id; a null field counts as no match.
        return (item.Text?.IndexOf(content, StringComparison.OrdinalIgnoreCase) ?? -1) >= 0 ||
               (item.Id?.IndexOf(content, StringComparison.OrdinalIgnoreCase) ?? -1) >= 0;
    }

    /// <summary>
    /// 恢复进行筛选前的结果树状态
    /// </summary>
    private void ResumeFilterResult()
    {
        // Rewrites every snapshotted node's children, which also brings back nodes removed by
        // earlier searches, since their parents' entries still hold them.
        foreach (var kv in _treeItemsList)
        {
            kv.Key.Children.Clear();
            foreach (var child in kv.Value)
            {
                kv.Key.Children.Add(child);
            }
        }
    }

    /// <summary>
    /// 退出筛选，结果树恢复初始状态
    /// </summary>
    private void ExitFilter()
    {
        // Nothing to undo when no filter is active.
        if (_isFilterNullOrWhiteSpace == false)
            return;
        this.ResumeFilterResult();
        // Dropping the snapshot makes the next search capture the tree as it then stands.
        _treeItemsList.Clear();
        _isFilterNullOrWhiteSpace = false;

        if (this.Explorer.Tree != tree)
        {
            this.Explorer.Tree = tree;
        }
    }

    /// <summary>
    /// 记录各节点在快速搜索前的子节点列表
    /// <param name="item">树节点</param>
    /// </summary>
    private void ClearFilterResult(TreeItemBase item)
    {
        // Records each node's current children before any pruning, recursing through the whole
        // subtree.
        _treeItemsList[item] = item.Children.ToList();
        foreach (TreeItemBase child in item.Children)
        {
            ClearFilterResult(child);
        }
    }

    /// <summary>
    /// 初始化资源管理器工具栏
    /// </summary>
    private void InitExplorerTools()
    {
        // Only the first toolbar is initialised; the method returns quietly if any link in the
        // chain is null.
        if (this.Explorer?.ToolBars?.Items?.FirstOrDefault() is not { } toolBarsViewModel)
            return;

        //--初始化工具栏按钮
        foreach (var toolBarItem in toolBarsViewModel)
        {
            if (toolBarItem is not CommandToolBarItem commandToolBarItem)
                continue;
            if (commandToolBarItem.Command is not TargetableCommand targetableCommand)
                continue;
            
            // Stores this view model as the Tag of every targetable command behind a toolbar
            // button.
            targetableCommand.GetCommand().Tag = this;
        }
    }


    /// <summary>
    /// 用例关联到需求
    /// </summary>
    /// <returns></returns>
    public async void Association(CaseFileItem caseInfo)
    {
        var filePath = caseInfo.FullPath;
        // A fresh token gives this call its own dialog host registration, so it does not clash
        // with other dialogs.
        var documentId = Guid.NewGuid().ToString("N");
        var messageDialogHost = DialogHelper.GetMainWindowHost();
        if (messageDialogHost != null)
        {
            Dialog.Register(documentId, messageDialogHost);
        }

        // When no main-window host exists, the progress dialog is shown under an empty token.
        var id = messageDialogHost != null ? documentId : string.Empty;
        var progressBarDialog = Dialog.Show<ProgressBarView>(id);
        var associationViewModel = IoC.Get<RequirementAssociationViewModel>();
        var platformsViewModel = IoC.Get<PlatformsViewModel>();
        var platforms = platformsViewModel.Platforms;

        try
        {
            // 获取对应的CaseEditorViewModel
            var caseEditorViewModel = m_Shell.Documents
                .OfType<CaseEditorViewModel>()
                .FirstOrDefault(c => c.FilePath == caseInfo.FullPath);

            // The case document is opened only if no editor for this path is already among the
            // shell's documents.
            if (caseEditorViewModel == null)
            {
                if (caseInfo!.Document == null)
                {
                    string extension = caseInfo.FileExtension;
                    caseInfo.Document = IoC.Get<PersistedDocument>(extension);
                }
                // 打开文档
                await m_Shell.OpenDocumentAsync(caseInfo.Document);
                // 等待文档完全加载
                caseInfo.Document.Load(caseInfo.FullPath).Wait();
            }

            // 重新获取CaseEditorViewModel，确保文档已完全加载
            caseEditorViewModel = m_Shell.Documents
                .OfType<CaseEditorViewModel>()
                .FirstOrDefault(c => c.FilePath == caseInfo.FullPath);

            if (caseEditorViewModel == null)
            {
                TMessageBox.Show(Resources.RequirementAssociation, Resources.MsgOpenCaseDocumentFailed,
                    MessageBoxButton.OK, 400, 260);
                return;
            }

            // 检查编辑状态，如果未锁定则先锁定
            if (!caseEditorViewModel.EditEnable && caseEditorViewModel.LockedByOther)
            {
                TMessageBox.Show(Resources.RequirementAssociation, Resources.MsgCaseLockedByOther,
                    MessageBoxButton.OK, 400, 260);
                return;
            }

            // An editor that is not yet editable tries to take the file lock on the platform
            // before associating.
            if (!caseEditorViewModel.EditEnable)
            {
                // 尝试锁定文件
                var lockResult = await platforms.TryLockTestCaseFileAsync(caseEditorViewModel.FilePath,
                    caseEditorViewModel.CaseInfo?.TestCaseId);
                // A failed call shows the platform's own message and ends the flow.
                if (!lockResult.Success)
                {
                    TMessageBox.Show(Resources.RequirementAssociation, lockResult.Message,
                        MessageBoxButton.OK, 400, 260);
                    return;
                }

                // The call can succeed yet still not grant the lock, which the next check handles.
                caseEditorViewModel.EditEnable = lockResult.Locked;
                caseEditorViewModel.LockedByOther = lockResult.LockedByOther;

                // 如果锁定失败，提示用户
                if (!caseEditorViewModel.EditEnable)
                {
                    TMessageBox.Show(Resources.RequirementAssociation, Resources.MsgNeedLockFirst,
                        MessageBoxButton.OK, 400, 260);
                    return;
                }
            }

            // 设置需求关联对话框的数据
            associationViewModel.Platform = platforms.Platform;
            associationViewModel.Service = platforms;

            // 在显示对话框前加载需求和关联的用例
            try
            {
                // Exceptions while loading requirements are caught and ignored, so the dialog
                // still opens.
                await associationViewModel.LoadRequirement(caseEditorViewModel);
            }
            catch
            {
            }

            // The progress dialog is closed before the association dialog is awaited, so it does
            // not stay up behind it.
            progressBarDialog.Close();

            // 显示需求关联对话框
            await associationViewModel.ShowDialogAsync();
        }
        catch
        {
            // Errors anywhere in the flow end it silently, apart from closing the progress dialog.
            progressBarDialog.Close();
        }
        finally
        {
            // Guards against closing twice, because the success and catch paths may already have
            // closed it.
            if (!progressBarDialog.IsClosed)
            {
                progressBarDialog.Close();
            }
            if (messageDialogHost != null)
            {
                // Unregistered only when it was registered above.
                Dialog.Unregister(documentId, messageDialogHost);
            }
        }
    }

    /// <summary>
    /// 加载事件
    /// </summary>
    /// <param name="sender"></param>
    private void Explorer_ViewLoaded(object sender)
    {
        this.Explorer.AttachDynamicContextMenu(ExplorerContextMenuFactory.CreateExplorerContextMenu());
        // A near-zero height collapses the grid's header row.
        this.Explorer.TreeGridView.HeaderRowHeight = 0.000001;
        this.Explorer.TreeGridView.MouseDoubleClick += TreeGridView_MouseDoubleClick;
        this.Explorer.TreeGridView.MouseRightButtonUp += TreeGridView_MouseRightButtonUp;
        // Quick search only works from this point on, after the view has loaded.
        this.Explorer.SearchBar.SearchStarted += SearchBar_SearchStarted;
        this.Explorer.TreeGridView.Loaded += TreeGridView_Loaded;
    }

    private void TreeGridView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        this.OpenDocument();
    }

    private void TreeGridView_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        this.OnContextMenuOpening();
    }

    /// <summary>
    /// 加载事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TreeGridView_Loaded(object sender, RoutedEventArgs e)
    {
        this.InitExplorerTools();
    }
}
