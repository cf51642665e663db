/*
 * Manages a documents tree pane that mirrors a base folder on disk. LoadDocuments rebuilds the
 * whole tree from two subfolders, while the Add and Remove methods change single nodes so the tree
 * can follow file changes without a full reload. Two trees are kept, the full one and a reusable
 * filter tree, and the search bar swaps Explorer.Tree between them. Every path match goes through
 * NormalizePath and a case-insensitive comparison. Wiring happens in stages: OnViewLoaded attaches
 * the toolbar, the explorer's ViewLoaded event hooks the grid, search and context-menu handlers,
 * and the grid's Loaded event then tags the toolbar commands with this instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Caliburn.Micro;
using Microsoft.Win32;
using Syncfusion.UI.Xaml.Grid;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.TreeGrid;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Data;
using Solbevex.Controls.HandyControl.Extensions;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Framework.Utilities;

namespace ObvoNor.Modules.Platforms.ViewModels;

[Export]
public class DocumentsToolBoxViewModel : Solbevex.Framework.Core.Framework.Tool, IRefreshOperateController, IExpandOperateController
{
    #region Fields

    /// <summary>
    /// Folder last passed to LoadDocuments. ClearDocuments empties it, which turns Flush into a
    /// no-op.
    /// </summary>
    private string _baseFolder;
    private ExplorerViewModel _explorer;
    /// <summary>
    /// Full tree, replaced by a new instance on every load or clear, so nodes kept from an earlier
    /// load are no longer shown.
    /// </summary>
    private DocumentsTree _documentsTree;
    /// <summary>
    /// Reused across searches: its children are cleared and refilled rather than the tree being
    /// recreated, except by ClearDocuments.
    /// </summary>
    private DocumentsTree _filterTree;
    #endregion

    public override PaneLocation PreferredLocation
    {
        get => PaneLocation.Right;
    }

    public ExplorerViewModel Explorer
    {
        get => _explorer;
        set
        {
            _explorer = value;
            NotifyOfPropertyChange(() => Explorer);
        }
    }

    #region Ctor
    [ImportingConstructor]
    public DocumentsToolBoxViewModel(ExplorerViewModel explorer)
    {
        DisplayName = PlatformsResources.DocumentsManagement;
        _explorer = explorer;
        _filterTree = new DocumentsTree();
    }
    #endregion

    protected override void OnViewLoaded(object view)
    {
        Explorer.AttachToolBars(DocumentsViewModelConsts.ToolBarName);
        // The grid, search bar and context-menu handlers are hooked only once the explorer's own
        // view exists, in OnExplorerViewLoaded.
        Explorer.ViewLoaded += OnExplorerViewLoaded;
    }

    /// <summary>
    /// 设置命令执行区域
    /// </summary>
    private void SetCommandTarget()
    {
        // Only the first toolbar is considered. When the explorer, its toolbars or their items are
        // missing, nothing is tagged.
        var toolBar = Explorer?.ToolBars?.Items?.FirstOrDefault();
        if (toolBar == null)
        {
            return;
        }

        foreach (var item in toolBar)
        {
            if (item is Solbevex.Framework.Core.Modules.ToolBars.Models.CommandToolBarItem commandItem
                && commandItem.Command is Solbevex.Framework.Core.Framework.Commands.TargetableCommand targetableCommand)
            {
                // Each targetable command item gets this view model as the tag of its underlying
                // command; other toolbar items are left untouched.
                targetableCommand.GetCommand().Tag = this;
            }
        }
    }

    private void FilterDocuments(object sender, FunctionEventArgs<string> e)
    {
        var keyword = e.Info;
        // A null keyword leaves the current view and expansion state unchanged. An empty or
        // whitespace keyword instead restores the full tree.
        if (keyword is null)
        {
            return;
        }

        if (string.IsNullOrWhiteSpace(keyword))
        {
            // Skips reassigning Explorer.Tree when the full tree is already shown.
            if (!ReferenceEquals(Explorer.Tree, _documentsTree))
            {
                Explorer.Tree = _documentsTree;
            }
        }
        else
        {
            // Matches are copied into the reused filter tree. When FilterNode returns null, the
            // filter tree simply stays empty.
            var filtered = TreeNodeHelper.FilterNode<StepTreeItem>(_documentsTree.Children, null, keyword);
            _filterTree.Children.Clear();
            if (filtered is not null)
            {
                foreach (var item in filtered)
                {
                    _filterTree.Children.Add(item);
                }
            }

            Explorer.Tree = _filterTree;
        }

        // Runs in both branches, so clearing a search also expands every node of the full tree.
        Expand();
    }

    public void Flush()
    {
        // Reloads from disk only when a base folder is known and still exists, so a deleted folder
        // leaves the current tree in place.
        if (!string.IsNullOrEmpty(_baseFolder) && Directory.Exists(_baseFolder))
        {
            LoadDocuments(_baseFolder);
        }
    }

    public void ClearDocuments()
    {
        _baseFolder = string.Empty;
        _documentsTree = new DocumentsTree();
        _filterTree = new DocumentsTree();
        // Shows the new empty tree. Afterwards GetRequirementRoot returns null and the Add methods
        // do nothing until LoadDocuments runs again.
        Explorer.Tree = _documentsTree;
    }

    public void Expand()
    {
        Explorer.TreeGridView?.ExpandAllNodes();
    }

    public void UnExpand()
    {
        Explorer.TreeGridView?.CollapseAllNodes();
    }

    public void OnContextMenuOpening()
    {
        // A menu is shown only for exactly one selected TreeItem. Any other selection clears the
        // items so no stale menu remains.
        if (Explorer.SelectedItems.Count != 1)
        {
            Explorer.ContextMenu.ItemsSource = null;
            return;
        }

        if (Explorer.SelectedItem is not TreeItem tree)
        {
            Explorer.ContextMenu.ItemsSource = null;
            return;
        }

        // 通过菜单打开
        var menu = tree.GetContextMenu();
        // Only the children of the first menu entry become the context menu items; an empty menu
        // yields null items.
        Explorer.ContextMenu.ItemsSource = menu.FirstOrDefault()?.Children;
    }

    #region Public functions

    public void LoadDocuments(string baseFolder)
    {
        // The previous tree is discarded and the new empty tree is shown before the folders are
        // read, so the view fills as nodes are added.
        _baseFolder = baseFolder;
        _documentsTree = new DocumentsTree();
        Explorer.Tree = _documentsTree;

        // Create folder level child.
        var requirementFolderPath = Path.Combine(baseFolder, FolderNames.Requirement);
        // Both subfolders are created when missing, so the tree always has its two top-level
        // nodes. Errors from CreateDirectory or from enumeration propagate to the caller.
        if (!Directory.Exists(requirementFolderPath))
        {
            Directory.CreateDirectory(requirementFolderPath);
        }

        var requirementFolder = new RequirementFolderItem(requirementFolderPath, isRoot: true);
        _documentsTree.Children.Add(requirementFolder);
        // Reads the requirement folder recursively from disk and builds all of its subfolder and
        // file nodes.
        sortFolderNodes(requirementFolder);
        var tsfmuPath = Path.Combine(baseFolder, FolderNames.Tsfmu);
        if (!Directory.Exists(tsfmuPath))
        {
            Directory.CreateDirectory(tsfmuPath);
        }

        var tsfmuFolder = new TsfmuFolderItem(tsfmuPath);
        _documentsTree.Children.Add(tsfmuFolder);

        // Only files directly in the tsfmu folder are listed, with no subfolders, in enumeration
        // order. They become sorted only once AddTsfmuFileNode calls sortNodes.
        var tsfmuFiles = Directory.EnumerateFiles(tsfmuPath);
        if (tsfmuFiles.Any())
        {
            foreach (var file in tsfmuFiles)
            {
                var fileNode = new TsfmuFileItem(file)
                {
                    Parent = tsfmuFolder
                };
                tsfmuFolder.Children.Add(fileNode);
            }
        }
    }

    public RequirementFolderItem GetRequirementRoot()
    {
        // Null before the first load. Otherwise returns the first requirement folder child, which
        // LoadDocuments marks as root.
        return _documentsTree?.Children.OfType<RequirementFolderItem>().FirstOrDefault();
    }

    public void AddRequirementFileNode(string fullPath)
    {
        var requirementRoot = GetRequirementRoot();
        // Files not present on disk are ignored, so callers must add nodes after the file has been
        // written.
        if (requirementRoot is null || !File.Exists(fullPath))
        {
            return;
        }

        var directoryPath = Path.GetDirectoryName(fullPath);
        if (string.IsNullOrEmpty(directoryPath))
        {
            return;
        }

        // Creates any missing folder nodes between the root and the file's directory. A directory
        // not starting with the root path yields the root itself, so such a file lands at the top
        // level.
        var folderNode = EnsureRequirementFolderPath(requirementRoot, directoryPath);
        if (folderNode is null)
        {
            return;
        }

        // Duplicates are detected by normalized, case-insensitive path, so adding the same file
        // twice leaves one node.
        var existingFile = folderNode.Children
            .OfType<RequirementFileItem>()
            .FirstOrDefault(file => PathEquals(file.FullPath, fullPath));
        if (existingFile is not null)
        {
            return;
        }

        folderNode.Children.Add(new RequirementFileItem(fullPath)
        {
            Parent = folderNode
        });
        // Keeps folders ahead of files, and both alphabetical, after every insertion.
        sortNodes(folderNode.Children);
    }

    public void AddTsfmuFileNode(string fullPath)
    {
        if (!File.Exists(fullPath))
        {
            return;
        }

        // Unlike requirement files, tsfmu files always go directly under the tsfmu folder,
        // whatever directory the path names.
        var tsfmuFolder = _documentsTree?.Children.OfType<TsfmuFolderItem>().FirstOrDefault();
        if (tsfmuFolder is null)
        {
            return;
        }

        var existing = tsfmuFolder.Children.OfType<TsfmuFileItem>().FirstOrDefault(file => PathEquals(file.FullPath, fullPath));
        if (existing is not null)
        {
            return;
        }

        tsfmuFolder.Children.Add(new TsfmuFileItem(fullPath)
        {
            Parent = tsfmuFolder
        });
        sortNodes(tsfmuFolder.Children);
    }

    public RequirementFolderItem EnsureRequirementFolderPath(RequirementFolderItem root, string fullPath)
    {
        var rootPath = NormalizePath(root.FullPath);
        var targetPath = NormalizePath(fullPath);

        // Compared case-insensitively as raw string prefixes. Example: root C:\Docs\Req and target
        // C:\Docs\Req\A\B give the relative path A\B, so parts A and B are looked up or created in
        // turn, and the node for B is returned.
        if (!targetPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase))
        {
            return root;
        }

        // Trims the separator left after cutting off the root prefix, so the split yields plain
        // folder names.
        var relativePath = targetPath.Substring(rootPath.Length).TrimStart('\\');
        if (string.IsNullOrEmpty(relativePath))
        {
            return root;
        }

        var current = root;
        var currentPath = rootPath;
        var parts = relativePath.Split(['\\'], StringSplitOptions.RemoveEmptyEntries);
        foreach (var part in parts)
        {
            currentPath = Path.Combine(currentPath, part);
            var child = current.Children.OfType<RequirementFolderItem>()
                .FirstOrDefault(folder => PathEquals(folder.FullPath, currentPath));
            if (child is null)
            {
                child = new RequirementFolderItem(currentPath, isRoot: false)
                {
                    Parent = current
                };
                current.Children.Add(child);
                // Each new folder is sorted into place before the loop descends into it.
                sortNodes(current.Children);
            }

            current = child;
        }

        return current;
    }

    public void RemoveDocumentFileNode(string fullPath)
    {
        if (_documentsTree == null || string.IsNullOrWhiteSpace(fullPath))
        {
            return;
        }

        // Stops at the first match. The result is discarded, so an unknown path is silently
        // ignored.
        _ = removeFileNode(_documentsTree.Children, fullPath);
    }

    public void RemoveRequirementFolderNode(string fullPath)
    {
        if (_documentsTree == null || string.IsNullOrWhiteSpace(fullPath))
        {
            return;
        }

        _ = removeRequirementFolderNode(_documentsTree.Children, fullPath);
    }

    private bool removeFileNode(ObservableCollection<TreeItemBase> children, string fullPath)
    {
        // Iterates a snapshot so that removing from the live collection does not break the loop.
        foreach (var child in children.ToList())
        {
            if (child is FileItem fileNode && PathEquals(fileNode.FullPath, fullPath))
            {
                children.Remove(child);
                return true;
            }

            // Descends only into nodes with children, and stops as soon as a deeper call reports a
            // removal.
            if (child.Children is { Count: > 0 } && removeFileNode(child.Children, fullPath))
            {
                // Empty folders are pruned on the way back up. Example: removing the only file in
                // Req\A\B empties B, which is removed; the level above then sees A empty and
                // removes it too. A folder without a Parent, such as the root as LoadDocuments
                // builds it, is kept.
                if (child is RequirementFolderItem requirementFolder
                    && requirementFolder.Parent is not null
                    && requirementFolder.Children.Count == 0)
                {
                    requirementFolder.Parent.Children.Remove(requirementFolder);
                }

                return true;
            }
        }

        return false;
    }

    private bool removeRequirementFolderNode(ObservableCollection<TreeItemBase> children, string fullPath)
    {
        foreach (var child in children.ToList())
        {
            if (child is RequirementFolderItem folderNode && PathEquals(folderNode.FullPath, fullPath))
            {
                // The root requirement folder is never removed; a match on it ends the search with
                // false.
                if (folderNode.IsRoot)
                {
                    return false;
                }

                children.Remove(child);
                return true;
            }

            if (child.Children is { Count: > 0 } && removeRequirementFolderNode(child.Children, fullPath))
            {
                return true;
            }
        }

        return false;
    }

    private void sortFolderNodes(RequirementFolderItem folderItem)
    {
        // Subfolders are added before files, each group ordered by full path ignoring case. Every
        // subfolder is filled recursively before the next one is added.
        var directories = Directory.EnumerateDirectories(folderItem.FullPath)
            .OrderBy(path => path, StringComparer.CurrentCultureIgnoreCase)
            .ToList();
        foreach (var directory in directories)
        {
            var childFolder = new RequirementFolderItem(directory, isRoot: false)
            {
                Parent = folderItem
            };
            folderItem.Children.Add(childFolder);
            sortFolderNodes(childFolder);
        }

        var files = Directory.EnumerateFiles(folderItem.FullPath)
            .OrderBy(path => path, StringComparer.CurrentCultureIgnoreCase)
            .ToList();
        foreach (var file in files)
        {
            folderItem.Children.Add(new RequirementFileItem(file)
            {
                Parent = folderItem
            });
        }
    }

    private static void sortNodes(ObservableCollection<TreeItemBase> collection)
    {
        // Non-file nodes get key 0 and files key 1, so folders come first. Ties are broken by
        // display text, ignoring case.
        var sorted = collection
            .OrderBy(node => node is FileItem ? 1 : 0)
            .ThenBy(node => node.Text?.ToString(), StringComparer.CurrentCultureIgnoreCase)
            .ToList();

        // Reorders in place with Move rather than clearing, so bound views see moves of the same
        // items. Example: [file B, folder Z, file A] sorts to [Z, A, B]; index 0 moves Z from 1 to
        // 0, index 1 moves A from 2 to 1, and B is already at 2.
        for (var index = 0; index < sorted.Count; index++)
        {
            var currentIndex = collection.IndexOf(sorted[index]);
            if (currentIndex != index)
            {
                collection.Move(currentIndex, index);
            }
        }
    }

    private static bool PathEquals(string left, string right)
    {
        return string.Equals(NormalizePath(left), NormalizePath(right), StringComparison.OrdinalIgnoreCase);
    }

    private static string NormalizePath(string path)
    {
        // Resolves relative segments to an absolute path and drops trailing separators, so
        // C:\Docs\ and C:\Docs compare equal.
        return Path.GetFullPath(path).TrimEnd('\\', '/');
    }
    #endregion

    #region Event handlers

    private void OnExplorerViewLoaded(object view)
    {
        Explorer.AttachDynamicContextMenu(DocumentsViewModelConsts.ContextMenuName);
        Explorer.TreeGridView.HeaderRowHeight = 0.000001d;
        Explorer.TreeGridView.AllowDraggingRows = true;
        // Each right-button release rebuilds the context menu items from the current selection.
        Explorer.TreeGridView.MouseRightButtonUp += OnTreeGridMouseRightButtonUp;
        Explorer.SearchBar.SearchStarted += OnSearchStarted;
        Explorer.TreeGridView.Loaded += OnTreeGridLoaded;
    }

    private void OnTreeGridMouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        OnContextMenuOpening();
    }

    private void OnSearchStarted(object sender, FunctionEventArgs<string> e)
    {
        FilterDocuments(sender, e);
    }

    private void OnTreeGridLoaded(object sender, RoutedEventArgs e)
    {
        // Runs on every grid Loaded event, so the toolbar attached in OnViewLoaded is tagged again
        // each time the grid loads.
        SetCommandTarget();
    }
    #endregion
}
