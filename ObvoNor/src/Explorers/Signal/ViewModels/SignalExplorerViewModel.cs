/*
 * Drives the signal explorer pane. It loads a signal tree from the JSON files of a folder on a
 * worker thread and publishes it to the shared ExplorerViewModel. It swaps in a filtered copy
 * while a search is active. Read, write and mapping commands go to the active shell document when
 * that document implements the matching interface. OnViewLoaded attaches the toolbars and hooks
 * ViewLoaded, which wires the grid events; the grid's Loaded event then points the toolbar
 * commands at this instance.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Caliburn.Micro;
using Syncfusion.UI.Xaml.Grid;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Signal.Models;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Data;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars;
using Solbevex.Framework.Core.Modules.ToolBars.Models;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Solbevex.Framework.Core.Modules.Workspace;

namespace ObvoNor.Modules.Explorers.Signal.ViewModels;

[Export]
public class SignalExplorerViewModel : Tool, IRefreshOperateController, IReadWriteOperateController,
    IExpandOperateController, IMappingOperateController
{
    [Import] private IShell m_Shell;
    /// <summary>
    /// True while a load runs, so overlapping loads are skipped and RefreshAllLinkedSignalValue can
    /// wait for the load to finish.
    /// </summary>
    private bool m_IsLoading;
    private string m_TempPath;
    private ExplorerViewModel m_Explorer;
    private SignalTree m_Tree;
    /// <summary>
    /// Holds the tree being filled by the worker. It is non-null only during a load.
    /// </summary>
    private SignalTree m_LoadingTree;
    /// <summary>
    /// One reused container for search results. Its children are replaced on each search.
    /// </summary>
    private SignalTree m_CachedTree;
    private bool m_CanRead;
    private bool m_CanWrite;
    private bool m_CanMappingGlobal;
    private bool m_CanMappingLocal;

    public override PaneLocation PreferredLocation => PaneLocation.Right;

    [ImportingConstructor]
    public SignalExplorerViewModel(ExplorerViewModel explorer)
    {
        DisplayName = Resources.SignalTreeText;
        m_Explorer = explorer;
        this.m_CachedTree = new SignalTree();
        this.m_Tree = new SignalTree();
    }

    internal string TempPath
    {
        get => m_TempPath;
        set => m_TempPath = value;
    }

    /// <summary>
    /// Builds into a fresh tree, so the displayed tree only changes after a successful read. Calls
    /// made while a load runs are dropped, not queued. If the read throws, the finally block still
    /// clears the loading state.
    /// </summary>
    internal async void LoadTreeAsync()
    {
        if (m_IsLoading)
        {
            return;
        }

        m_IsLoading = true;
        try
        {
            m_LoadingTree = new SignalTree();
            await Task.Run(LoadData);
            m_Tree = m_LoadingTree;
            this.m_Explorer.Tree = m_Tree;
        }
        finally
        {
            m_LoadingTree = null;
            m_IsLoading = false;
        }
    }

    /// <summary>
    /// Toolbars are attached here so that the later grid Loaded handler can find them in
    /// SetCommandTarget.
    /// </summary>
    protected override void OnViewLoaded(object view)
    {
        Explorer.AttachToolBars(UniqueID.Signal.GetToolBarsID());
        this.Explorer.ViewLoaded += TreeView_ViewLoaded;
    }

    /// <summary>
    /// Only the first toolbar is scanned. Each targetable command gets this view model as its Tag;
    /// other item types are left as they are.
    /// </summary>
    private void SetCommandTarget()
    {
        var toolBar = Explorer?.ToolBars?.Items?.FirstOrDefault();
        if (toolBar == null)
        {
            return;
        }

        foreach (var item in toolBar)
        {
            if (item is CommandToolBarItem commandToolBarItem)
            {
                if (commandToolBarItem.Command is TargetableCommand controlViewCommand)
                {
                    controlViewCommand.GetCommand().Tag = this;
                }
            }
        }
    }


    /// <summary>
    /// A null keyword is ignored. A blank one restores the full tree. Any other keyword filters the
    /// step items of m_Tree into m_CachedTree and shows that instead. The tree is expanded
    /// afterwards in both cases.
    /// </summary>
    private void FilterTree(object sender, FunctionEventArgs<string> e)
    {
        var tmpKeyWord = e.Info;
        if (tmpKeyWord == null)
        {
            return;
        }

        if (string.IsNullOrWhiteSpace(tmpKeyWord))
        {
            if (m_Explorer.Tree != m_Tree)
            {
                m_Explorer.Tree = m_Tree;
            }
        }
        else
        {
            var stepTreeItems =
                TreeNodeHelper.FilterNode<StepTreeItem>(this.m_Tree.Children, null, e.Info);
            m_CachedTree.Children.Clear();
            if (stepTreeItems != null)
            {
                foreach (var item in stepTreeItems)
                {
                    m_CachedTree.Children.Add(item);
                }
            }

            this.m_Explorer.Tree = m_CachedTree;
        }

        Expand();
    }

    /// <summary>
    /// Status is computed first so the Can flags match the current selection before the menu is
    /// built. If the builder produces no top-level entry, ItemsSource becomes null.
    /// </summary>
    public void OnContextMenuOpening()
    {
        GetStatus();
        var model = new MenuModel();
        IoC.Get<IContextMenuBuilder>().BuildMenu(UniqueID.Signal.GetContextMenuID(), model);
        this.Explorer.ContextMenu.ItemsSource = model.FirstOrDefault()?.Children;
    }

    private void GetStatus()
    {
        // Every flag is reset first, so nothing carries over from the previous selection or
        // document.
        CanRead = CanWrite = CanMappingGlobal = CanMappingLocal = false;
        if (this.Explorer.SelectedItem == null || this.Explorer.SelectedItem.Content == null)
        {
            return;
        }

        var activeDocument = this.m_Shell.ActiveItem;

        // Read and write are enabled only for a StepTreeItem whose SignalStepModel variable holds
        // a VariableInfo. They follow that variable's readable and writable flags.
        if (activeDocument is IReadWriteExecutable)
        {
            if (this.Explorer.SelectedItem is StepTreeItem stepTreeItem)
            {
                if (stepTreeItem.Content is SignalStepModel resultStepModel)
                {
                    if (resultStepModel.Variable.Content is VariableInfo variableInfo)
                    {
                        CanRead = variableInfo.IsReadable;
                        CanWrite = variableInfo.IsWritable;
                    }
                }
            }
        }

        // Mapping depends only on the active document, not on the selection. A document that
        // implements both mapping interfaces enables only the global one.
        if (activeDocument is IMappingGlobalExecutable)
        {
            CanMappingGlobal = true;
        }
        else if (activeDocument is IMappingLocalExecutable)
        {
            CanMappingLocal = true;
        }
    }

    /// <summary>
    /// Reloads from the current TempPath.
    /// </summary>
    public void Flush()
    {
        this.LoadTreeAsync();
    }

    /// <summary>
    /// Loads the signal tree from the JSON signal files of the folder.
    /// </summary>
    public void LoadData(string folder)
    {
        // TempPath is set before the load starts because the worker reads it.
        TempPath = folder;
        this.LoadTreeAsync();
    }

    /// <summary>
    /// Loads the signals of a remote project's resources folder.
    /// </summary>
    public void ReadEesConfigFiles(string resourcesFolder)
    {
        LoadData(resourcesFolder);
    }

    /// <summary>
    /// Checks the open case documents again, so their signal steps are compared with the signals
    /// just loaded. LoadData reads them off the UI thread, so the check waits until the tree is in
    /// place.
    /// </summary>
    public async void RefreshAllLinkedSignalValue()
    {
        // Polls every 50 ms. If no load is running, the checks start at once.
        while (m_IsLoading)
        {
            await Task.Delay(50);
        }

        var caseCheckService = IoC.Get<Modules.Message.ICaseCheckService>();
        foreach (var document in m_Shell.Documents.OfType<PersistedDocument>())
        {
            caseCheckService.CheckFile(document.FilePath);
        }
    }

    /// <summary>
    /// The signal files of the source folder, offered for selection.
    /// </summary>
    public BindableCollection<string> FillSheetFiles { get; } = new BindableCollection<string>();

    /// <summary>
    /// Lists only the file names, without directory, of the .json files directly in TempPath. A
    /// missing or null path leaves the list empty.
    /// </summary>
    public void LoadFillSheetFileComboBoxItemsSource()
    {
        FillSheetFiles.Clear();
        if (Directory.Exists(TempPath))
        {
            FillSheetFiles.AddRange(Directory.GetFiles(TempPath, "*.json").Select(Path.GetFileName));
        }
    }

    public void Expand()
    {
        Explorer.TreeGridView?.ExpandAllNodes();
    }

    public void UnExpand()
    {
        Explorer.TreeGridView?.CollapseAllNodes();
    }

    /// <summary>
    /// Does nothing unless the active document implements IReadWriteExecutable. The selected item
    /// is passed as is, even when nothing is selected.
    /// </summary>
    public void Read()
    {
        if (m_Shell.ActiveItem is IReadWriteExecutable controller)
        {
            controller.ExecuteRead(Explorer.SelectedItem);
        }
    }

    public void Write()
    {
        if (m_Shell.ActiveItem is IReadWriteExecutable controller)
        {
            controller.ExecuteWrite(Explorer.SelectedItem);
        }
    }

    /// <summary>
    /// MappingGlobal and MappingLocal follow the same pattern as Read and Write, with their own
    /// interfaces.
    /// </summary>
    public void MappingGlobal()
    {
        if (m_Shell.ActiveItem is IMappingGlobalExecutable controller)
        {
            controller.ExecuteMappingGlobal(Explorer.SelectedItem);
        }
    }

    public void MappingLocal()
    {
        if (m_Shell.ActiveItem is IMappingLocalExecutable controller)
        {
            controller.ExecuteMappingLocal(Explorer.SelectedItem);
        }
    }

    #region ~属性~

    public ExplorerViewModel Explorer
    {
        get => m_Explorer;
        set => Set(ref m_Explorer, value);
    }


    public SignalTree SignalTree => m_Tree;

    public bool CanRead
    {
        get => m_CanRead;
        set => Set(ref m_CanRead, value);
    }

    public bool CanWrite
    {
        get => m_CanWrite;
        set => Set(ref m_CanWrite, value);
    }

    public bool CanMappingGlobal
    {
        get => m_CanMappingGlobal;
        set => Set(ref m_CanMappingGlobal, value);
    }

    public bool CanMappingLocal
    {
        get => m_CanMappingLocal;
        set => Set(ref m_CanMappingLocal, value);
    }

    #endregion

    # region 私有函数

    private void LoadData()
    {
        // Runs on a worker thread and writes into m_LoadingTree before it is published to the explorer.
        JsonFormatSignalsReader.LoadSignalFromFolder(m_LoadingTree, TempPath);
    }

    /// <summary>
    /// Grid events are wired here because the grid and search bar are reached through the
    /// explorer's loaded view. The near-zero header height keeps the header row out of sight.
    /// </summary>
    private void TreeView_ViewLoaded(object e)
    {
        Explorer.AttachDynamicContextMenu(UniqueID.Signal.GetContextMenuContent());
        Explorer.TreeGridView.HeaderRowHeight = 0.000001;
        Explorer.TreeGridView.AllowDraggingRows = true;
        Explorer.TreeGridView.MouseRightButtonUp += TreeView_MouseRightButtonUpAsync;
        Explorer.SearchBar.SearchStarted += TreeView_SearchStarted;
        Explorer.TreeGridView.Loaded += TreeView_Loaded;
    }

    private void TreeView_SearchStarted(object sender, FunctionEventArgs<string> e)
    {
        FilterTree(sender, e);
    }

    private void TreeView_Loaded(object e, RoutedEventArgs s)
    {
        SetCommandTarget();
    }

    private void TreeView_MouseRightButtonUpAsync(object e, MouseButtonEventArgs s)
    {
        OnContextMenuOpening();
    }

    #endregion
}
