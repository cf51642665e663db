/*
 * Builds and displays a step library: a tree of step templates that the shared explorer pane
 * shows, searches and expands. BuildLibraryTreeAsync creates a fresh LibraryTree of hard-coded
 * built-in steps and hands it to the ExplorerViewModel. Then, if a MiniAPI folder is set and
 * exists, LoadOperationsMiniApiAsync appends an Operation Center branch to that same tree, read
 * from JSON files or a default ini file. The folder path is the only state that survives a
 * rebuild, so it decides whether Flush brings the Operation Center back. After the view loads,
 * grid, search-bar and toolbar events are wired so that searches swap in a filtered tree and
 * right-clicks rebuild the context menu.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Caliburn.Micro;
using Syncfusion.UI.Xaml.TreeGrid;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.Editors.ViewModels.CodeEditor;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.Explorers.Library.Models;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Data;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars.Models;

namespace ObvoNor.Modules.Explorers.Library.ViewModels;

[Export]
public class LibraryExplorerViewModel : Tool, IInsertOperateController, IRefreshOperateController,
    IExpandOperateController
{
    #region Constructors

    /// <summary>
    /// MEF supplies the ExplorerViewModel here because the class is exported and this constructor
    /// is marked as the importing one.
    /// </summary>
    [ImportingConstructor]
    public LibraryExplorerViewModel(ExplorerViewModel explorer)
    {
        DisplayName       = Properties.Resources.TestLibraryText;
        _explorer         = explorer;
        _filteredTreeNode = new LibraryTree();
        // Must come after _explorer is assigned, because building the tree writes Explorer.Tree.
        // _folderPath is still null at this point, so the first build never loads MiniAPIs.
        Flush();
    }

    #endregion

    #region Properties

    /// <summary>
    /// Asks the docking host to place this tool pane on the right side.
    /// </summary>
    public override PaneLocation PreferredLocation => PaneLocation.Right;

    /// <summary>
    /// Exposes the full, unfiltered tree. Each Flush replaces it with a new instance, so a caller
    /// that keeps an older reference will not see later rebuilds.
    /// </summary>
    public LibraryTree LibraryTree => _testLibraryTree;

    public ExplorerViewModel Explorer
    {
        get => _explorer;
        set => Set(ref _explorer, value);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Rebuilds the whole library from scratch. The returned task is not awaited, but the build
    /// method contains no await of its own, so the built-in part is finished before Flush returns.
    /// </summary>
    public void Flush()
    {
        BuildLibraryTreeAsync();
    }

    /// <summary>
    /// The built-in part is rebuilt from literals on every call, so nothing added to an earlier
    /// tree carries over. Only the Operation Center branch depends on outside state, namely
    /// _folderPath.
    /// </summary>
    private async Task BuildLibraryTreeAsync()
    {
        #region Build Test Library Tree

        // A new instance rather than clearing the old one. This is why a previous Operation Center
        // node needs no explicit removal on rebuild.
        _testLibraryTree = new LibraryTree();
        // Built-in Test Steps Tree Node
        var builtinRoot = new StepTreeItem
        {
            Text = Properties.Resources.BuiltinTestSteps, Icon = ResourceHelper.GetIconString("BuDataTable"),
            Parent = _testLibraryTree
        };
        // The extension root is added as a top-level node but receives no children in this method.
        var extensionRoot = new StepTreeItem
        {
            Text = Properties.Resources.ExtensionTestSteps, Icon = ResourceHelper.GetIconString("BuTestSuite"),
            Parent = _testLibraryTree
        };
        // Top-level order is built-in steps, then extension steps. The Operation Center, when
        // loaded, is appended after both.
        _testLibraryTree.Children.Add(builtinRoot);
        _testLibraryTree.Children.Add(extensionRoot);
        var dataOperationNode = new StepTreeItem
        {
            Text = Properties.Resources.DataOperations, Icon = ResourceHelper.GetIconString("BuDataStructure"),
            Parent = builtinRoot
        };
        builtinRoot.Children.Add(dataOperationNode);
        // Leaf step nodes carry an Id, a Category and usually a Content model. Group nodes carry
        // only Text, Icon and Parent.
        var bitExtractNode = new StepTreeItem
        {
            Id       = "BitExtract",
            Text     = "BitExtract",
            Icon     = ResourceHelper.GetIconString("BuBitExtract"),
            Parent   = dataOperationNode,
            Category = "BuBitExtract",
            Content  = new BitExtractStepModel(),
        };
        dataOperationNode.Children.Add(bitExtractNode);

        var flowControlNode = new StepTreeItem
        {
            Text = Properties.Resources.FlowControl, Icon = ResourceHelper.GetIconString("BuDataStructure"),
            Parent = builtinRoot
        };
        builtinRoot.Children.Add(flowControlNode);
        var waitNode = new StepTreeItem
        {
            Id       = "Wait",
            Text     = "Wait",
            Icon     = ResourceHelper.GetIconString("BuWait"),
            Parent   = flowControlNode,
            Category = "BuWait",
            Content  = new WaitStepModel(),
        };
        var groupNode = new StepTreeItem
        {
            Id       = "Group",
            Text     = "Group",
            Icon     = ResourceHelper.GetIconString("BuDataStructure"),
            Parent   = flowControlNode,
            Category = "BuGroup",
            Content  = new GroupStepModel(),
        };
        var printStepNode = new StepTreeItem
        {
            Id       = "Print",
            Text     = "Print",
            Icon     = ResourceHelper.GetIconString("BuPrinter"),
            Category = "BuPrint",
            Parent   = flowControlNode
        };

        var ifNode = new StepTreeItem
        {
            Id       = "If",
            Text     = "If",
            Icon     = ResourceHelper.GetIconString("BuIfThenElse"),
            Parent   = flowControlNode,
            Category = "BuDecisions",
            Content  = new IfThenElseStepModel(),
        };
        var ifDefNode = new StepTreeItem
        {
            Id       = "IfDef",
            Text     = "IfDef",
            Icon     = ResourceHelper.GetIconString("BuIfThenElse"),
            Parent   = flowControlNode,
            Category = "BuConditions",
            Content  = new IfDefStepModel(),
        };
        var whileNode = new StepTreeItem
        {
            Id       = "While",
            Text     = "While",
            Icon     = ResourceHelper.GetIconString("BuRecycle"),
            Parent   = flowControlNode,
            Category = "BuWhatEver",
            Content  = new WhileStepModel(),
        };
        var forNode = new StepTreeItem
        {
            Id       = "For",
            Text     = "For",
            Icon     = ResourceHelper.GetIconString("BuForLoop"),
            Parent   = flowControlNode,
            Category = "BuLoops",
            Content  = new LoopStepModel(),
        };
        var statementNode = new StepTreeItem
        {
            Id       = "Statement",
            Text     = "Statement",
            Icon     = ResourceHelper.GetIconString("BuCodeCSharp"),
            Category = "BuCode",
            Parent   = flowControlNode
        };
        var codeBlockNode = new StepTreeItem
        {
            Id       = "CodeBlock",
            Text     = "CodeBlock",
            Icon     = ResourceHelper.GetIconString("BuCodeCSharp"),
            Category = "BuCode",
            Parent   = flowControlNode
        };
        var switchCaseNode = new StepTreeItem
        {
            Id       = "SwitchCase",
            Text     = "SwitchCase",
            Icon     = ResourceHelper.GetIconString("BuTree"),
            Parent   = flowControlNode,
            Category = "BuSwitchCases",
            Content  = new SwitchCaseStepModel(),
        };
        var returnNode = new StepTreeItem
        {
            Id       = "Return",
            Text     = "Return",
            Icon     = ResourceHelper.GetIconString("BuReturn"),
            Parent   = flowControlNode,
            Category = "BuFunction",
            Content  = new ReturnStepModel(),
        };

        // Children appear in the order they are added here, not the order the nodes were declared
        // above.
        flowControlNode.Children.Add(waitNode);
        flowControlNode.Children.Add(groupNode);
        flowControlNode.Children.Add(printStepNode);
        flowControlNode.Children.Add(ifNode);
        flowControlNode.Children.Add(ifDefNode);
        flowControlNode.Children.Add(whileNode);
        flowControlNode.Children.Add(forNode);
        flowControlNode.Children.Add(statementNode);
        flowControlNode.Children.Add(codeBlockNode);
        flowControlNode.Children.Add(switchCaseNode);
        flowControlNode.Children.Add(returnNode);

        var commonStepsNode = new StepTreeItem
        {
            Text = Properties.Resources.CommonSteps, Icon = ResourceHelper.GetIconString("BuOrganization"),
            Parent = builtinRoot
        };
        builtinRoot.Children.Add(commonStepsNode);

        // The Eol step uses EesPortStepModel with a method description but no result Variable,
        // unlike the two ApiStepModel nodes below.
        var eesPortStep = new StepTreeItem
        {
            Id       = "EesPortStep",
            Text     = "Eol",
            Icon     = ResourceHelper.GetIconString("BuApi"),
            Category = "BuTestPorts",
            Parent   = commonStepsNode,
            Content  = new EesPortStepModel()
            {
                Method = new MethodInfo
                {
                    Name      = "Eol",
                    Namespace = nameof(CodeEditorViewModel.IEesPort),
                    Arguments =
                    [
                        new ArgumentInfo
                        {
                            Name        = "IEesPort",
                            DataType    = TypeJsonItem.IEESPort.Code,
                            Description = string.Empty
                        },
                        new ArgumentInfo
                        {
                            Name        = "Host",
                            DataType    = TypeJsonItem.IEESPort.Code,
                            Description = string.Empty
                        }
                    ],
                    ReturnValues =
                    [
                        new ArgumentInfo
                        {
                            // The return value's name is the bool type code itself, not a
                            // descriptive name. The Open and Close API nodes follow the same
                            // pattern.
                            Name        = TypeJsonItem.Bool.Code,
                            DataType    = TypeJsonItem.Bool.Code,
                            Description = "Result of call"
                        }
                    ]
                }
            }
        };

        // Groups the open and close port calls. The group is added to commonStepsNode at the end
        // of this region.
        var eesPortApiNode = new StepTreeItem
        {
            Text   = "EesPort",
            Icon   = ResourceHelper.GetIconString("BuApi"),
            Parent = builtinRoot
        };
        // OpenEesPort and CloseEesPort share the Id "EesPortApi" and differ only in Text,
        // Method.Name and result variable name.
        var openEesPortNode = new StepTreeItem
        {
            Id       = "EesPortApi",
            Text     = "OpenEesPort",
            Icon     = ResourceHelper.GetIconString("BuApi"),
            Category = "BuTestPorts",
            Parent   = eesPortApiNode,
            Content  = new ApiStepModel
            {
                Method = new MethodInfo
                {
                    Name      = "OpenEesPort",
                    Namespace = nameof(CodeEditorViewModel.IEesPort),
                    Arguments =
                    [
                        new ArgumentInfo
                        {
                            // The argument type here is the literal "EESPortOptions", whereas the
                            // Eol step above uses TypeJsonItem.IEESPort.Code for its arguments.
                            Name        = "IEesPort",
                            DataType    = "EESPortOptions",
                            Description = string.Empty
                        }
                    ],
                    ReturnValues =
                    [
                        new ArgumentInfo
                        {
                            Name        = TypeJsonItem.Bool.Code,
                            DataType    = TypeJsonItem.Bool.Code,
                            Description = "Result of call"
                        }
                    ]
                },
                Variable = new VariableItem
                {
                    Text = "OpenEesPortResult",
                    Content = new VariableInfo
                    {
                        IsReadable = true,
                        IsWritable = false,
                        InitValue  = TypeDefaultValues.Default,
                        Name       = "OpenEesPortResult",
                        DataType   = TypeJsonItem.Bool.Code
                    }
                }
            }
        };
        var closeEesPortNode = new StepTreeItem
        {
            Id       = "EesPortApi",
            Text     = "CloseEesPort",
            Icon     = ResourceHelper.GetIconString("BuApi"),
            Category = "BuTestPorts",
            Parent   = eesPortApiNode,
            Content  = new ApiStepModel
            {
                Method = new MethodInfo
                {
                    Name      = "CloseEesPort",
                    Namespace = nameof(CodeEditorViewModel.IEesPort),
                    Arguments =
                    [
                        new ArgumentInfo
                        {
                            Name        = "IEesPort",
                            DataType    = "EESPortOptions",
                            Description = string.Empty
                        }
                    ],
                    ReturnValues =
                    [
                        new ArgumentInfo
                        {
                            Name        = TypeJsonItem.Bool.Code,
                            DataType    = TypeJsonItem.Bool.Code,
                            Description = "Result of call"
                        }
                    ]
                },
                Variable = new VariableItem
                {
                    Text = "CloseEesPortResult",
                    Content = new VariableInfo
                    {
                        IsReadable = true,
                        IsWritable = false,
                        InitValue  = TypeDefaultValues.Default,
                        Name       = "CloseEesPortResult",
                        DataType   = TypeJsonItem.Bool.Code
                    }
                }
            }
        };

        // Under Common Steps the EesPort group comes first, then the Eol step.
        eesPortApiNode.Children.Add(openEesPortNode);
        eesPortApiNode.Children.Add(closeEesPortNode);
        commonStepsNode.Children.Add(eesPortApiNode);
        commonStepsNode.Children.Add(eesPortStep);

        // The explorer shows this tree object directly. The MiniAPI loader below adds its
        // Operation Center to the same object, so it appears without a second assignment.
        Explorer.Tree = _testLibraryTree;

        #endregion

        #region Build MiniAPIs Tree

        // Skips MiniAPI loading when no folder has been chosen (null or empty) or the chosen
        // folder no longer exists on disk.
        if (string.IsNullOrEmpty(_folderPath) || !Directory.Exists(_folderPath))
            return;

        // This is an async void call that is not awaited. Any part of it after its internal await
        // can finish after this method has returned.
        LoadOperationsMiniApiAsync(_folderPath);

        #endregion
    }

    /// <summary>
    /// Both expand methods use a null-conditional call, so they do nothing until the tree grid view
    /// exists.
    /// </summary>
    public void Expand()
    {
        Explorer.TreeGridView?.ExpandAllNodes();
    }

    public void UnExpand()
    {
        Explorer.TreeGridView?.CollapseAllNodes();
    }

    public void Insert()
    {
    }

    /// <summary>
    /// Clearing the path first makes the following rebuild stop at the folder check, leaving the
    /// tree without an Operation Center.
    /// </summary>
    public void ClearMiniApi()
    {
        _folderPath = string.Empty; // 清空 MiniApi 文件路径
        Flush();
    }

    /// <summary>
    /// Attaches the Library toolbars right away, but defers all grid and search-bar wiring until
    /// the explorer raises ViewLoaded, when TreeGridView and SearchBar are available.
    /// </summary>
    protected override void OnViewLoaded(object view)
    {
        Explorer.AttachToolBars(LanguageExplorer.Library);
        Explorer.ViewLoaded += OnViewLoadedHandler;
    }

    /// <summary>
    /// Sets up the grid look, enables row dragging, and subscribes to the right-click, search and
    /// grid-loaded events that drive the rest of this class.
    /// </summary>
    private void OnViewLoadedHandler(object e)
    {
        Explorer.AttachDynamicContextMenu(string.Empty);
        // Shrinks the header row to a near-zero height, which effectively hides it in the tree
        // grid.
        Explorer.TreeGridView.HeaderRowHeight = 0.000001;
        Explorer.TreeGridView.AllowDraggingRows = true;
        // 绑定 GridView 的右键菜单事件
        Explorer.TreeGridView.MouseRightButtonUp += TreeGridView_MouseRightButtonUp;
        Explorer.SearchBar.SearchStarted += SearchBar_SearchStarted;
        Explorer.TreeGridView.Loaded += TreeGridView_Loaded;
    }

    /// <summary>
    /// Toolbar command tags are updated only once the grid has loaded, after OnViewLoaded has
    /// attached the toolbars.
    /// </summary>
    private void TreeGridView_Loaded(object sender, RoutedEventArgs e)
    {
        UpdateToolBarCommandTag();
    }

    private void TreeGridView_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        OnContextMenuOpening();
    }

    private void SearchBar_SearchStarted(object sender, FunctionEventArgs<string> e)
    {
        Explorer_OnSearchHandler(sender, e);
    }

    /// <summary>
    /// Sets the Tag of each targetable command to this view model so command handlers can read it
    /// from the Tag.
    /// </summary>
    private void UpdateToolBarCommandTag()
    {
        // Only the first toolbar is processed. If the explorer, its toolbars or their items are
        // null, nothing happens.
        var toolBar = Explorer?.ToolBars?.Items?.FirstOrDefault();
        if (toolBar == null) return;
        // 遍历 Toolbar 的所有菜单项
        foreach (var item in toolBar)
        {
            // Matches toolbar items whose Command is non-null and is a TargetableCommand. Other
            // item types are left untouched.
            if (item is CommandToolBarItem { Command: { } command } && command is TargetableCommand targetableCommand)
                targetableCommand.GetCommand().Tag = this; // 更新 Command 的 Tag
        }
    }

    /// <summary>
    /// Switches the explorer between the full tree and a filtered tree based on the search text,
    /// then expands everything so matches are visible.
    /// </summary>
    private void Explorer_OnSearchHandler(object sender, FunctionEventArgs<string> e)
    {
        var content = e.Info;
        // A null search text leaves the current tree and its expansion state unchanged, because
        // the method returns before Expand runs.
        if (content == null) return;
        // Empty or whitespace-only text means the search was cleared. For example, "  " restores
        // the full tree, while " wait " goes to the filter branch.
        if (string.IsNullOrWhiteSpace(content))
        {
            // The reference check skips reassigning when the full tree is already shown.
            if (!ReferenceEquals(Explorer.Tree, _testLibraryTree))
                Explorer.Tree = _testLibraryTree;
        }
        else
        {
            // Filters starting from the top-level children of the full tree, never from the
            // current filtered result. Each search therefore starts over rather than narrowing the
            // previous one.
            var result = TreeNodeHelper.FilterNode<StepTreeItem>(_testLibraryTree.Children, filterText: content);
            // The same filtered container is reused across searches, so its old results must be
            // cleared before the new ones are added.
            _filteredTreeNode.Children.Clear();

            if (result != null)
            {
                foreach (var dir in result)
                {
                    _filteredTreeNode.Children.Add(dir);
                }
            }

            // Assigned even when the filter returned null or nothing, so an unmatched search shows
            // an empty tree.
            Explorer.Tree = _filteredTreeNode;
        }

        // Runs for both the cleared and the filtered case.
        Expand();
    }

    /// <summary>
    /// Builds a new context menu on every right-button release, so the menu reflects the builder's
    /// current definition of "LibraryContextMenu".
    /// </summary>
    public void OnContextMenuOpening()
    {
        var contextMenu = new MenuModel();
        // The menu builder is resolved from the Caliburn.Micro IoC container at call time, not
        // injected.
        var contextMenuBuilder = IoC.Get<Solbevex.Framework.Core.Modules.MainMenu.IContextMenuBuilder>();
        contextMenuBuilder.BuildMenu("LibraryContextMenu", contextMenu);
        // 挂载动态菜单资源
        Explorer.ContextMenu.ItemsSource = contextMenu.FirstOrDefault()?.Children;
    }

    /// <summary>
    /// Appends an Operation Center branch shaped as platform, then solution, then API method. Each
    /// group level becomes a folder node and each method becomes a leaf step.
    /// </summary>
    internal async void LoadOperationsMiniApiAsync(string folderPath)
    {
        // Stored before any check, so a later Flush reloads from this folder as long as it exists.
        _folderPath = folderPath;

        //Remove the Operation Center tree node
        var item = _testLibraryTree.Children.FirstOrDefault(node => node.Text == Properties.Resources.OperationCenter || node.Category == "Operation Center");
        // Only the first matching node is removed. It is matched by localized text or by the fixed
        // category, so the match still holds when the UI language changes.
        if (item != null)    
            _testLibraryTree.Children.Remove(item);

        // An empty path ends here, after removal. Calling with an empty string only drops the
        // existing Operation Center.
        if (string.IsNullOrEmpty(_folderPath))
            return;

        //Load all JSON List<MiniApiItemSource>
        var jsonList = JsonFormatAPIsReader.LoadApisFromFolder(_folderPath);

        //If the jsonList is empty, Load the default miniApis
        if (jsonList == null || !jsonList.Any())
            jsonList = await MiniAPIsIniReader.LoadFromFileAsync(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "Configs", "DefaultMiniAPIs.ini"));

        //load new miniApis
        if (!jsonList.Any())
            return;
        // Created only once a non-empty API list has been found, so an empty source never leaves
        // an empty Operation Center behind.
        var operationRoot = new StepTreeItem
        {
            Text = Properties.Resources.OperationCenter, Icon = ResourceHelper.GetIconString("BuDataStructure"),
            Category = "Operation Center", Parent = _testLibraryTree
        };
        _testLibraryTree.Children.Add(operationRoot);
        // Outer keys become platform folders and inner keys become solution folders under them, in
        // enumeration order of the loaded collection.
        foreach (var platform in jsonList)
        {
            var platformNode = new StepTreeItem
            {
                Text = platform.Key, Icon = ResourceHelper.GetIconString("BuFolder"), Parent = operationRoot
            };
            operationRoot.Children.Add(platformNode);
            foreach (var solution in platform.Value)
            {
                var solutionNode = new StepTreeItem
                {
                    Text = solution.Key, Icon = ResourceHelper.GetIconString("BuFolder"), Parent = platformNode
                };
                platformNode.Children.Add(solutionNode);
                foreach (var method in solution.Value)
                {
                    // Each method becomes an ApiStepModel leaf with a read-only bool result
                    // variable named after the method. For example, a method named Reset gets the
                    // variable "ResetResult".
                    var stepTreeItem = new StepTreeItem
                    {
                        Id       = "MiniApi",
                        Text     = method.Name,
                        Icon     = ResourceHelper.GetIconString("BuApi_small"),
                        Category = "BuTestPorts",
                        Content = new ApiStepModel
                        {
                            Method = method,
                            Variable = new VariableItem
                            {
                                Text = $"{method.Name}Result",
                                Content = new VariableInfo
                                {
                                    IsReadable = true,
                                    IsWritable = false,
                                    InitValue = TypeDefaultValues.Default,
                                    Name = $"{method.Name}Result",
                                    DataType = TypeJsonItem.Bool.Code
                                }
                            }
                        },
                        Parent = solutionNode,
                    };
                    solutionNode.Children.Add(stepTreeItem);
                }
            }
        }
    }

    /// <summary>
    /// Replaced on each Flush. Search and MiniAPI loading always act on the instance current at the
    /// time of the call.
    /// </summary>
    private LibraryTree _testLibraryTree;
    /// <summary>
    /// Null at construction. Set by LoadOperationsMiniApiAsync and cleared to empty by
    /// ClearMiniApi.
    /// </summary>
    private string _folderPath;
    private ExplorerViewModel _explorer;

    /// <summary>
    /// A single container for the whole lifetime. Only its Children change, once per non-empty
    /// search.
    /// </summary>
    private readonly LibraryTree _filteredTreeNode;

    #endregion
}
