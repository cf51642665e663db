/*
 * View model behind an explorer view that shows Tree in an SfTreeGrid. When its view loads,
 * OnViewLoaded stores the grid and search box and then raises ViewLoaded. The Attach methods
 * dereference TreeGridView, so they must run after the grid is set, either here or by a host that
 * assigns TreeGridView itself. SelectedItem is a plain bound value, while SelectedItems reads from
 * and writes to the grid's own selection. The toolbar view model is resolved from IoC at
 * construction and configured by AttachToolBars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using ObvoNor.Modules.TreeGrid;
using Caliburn.Micro;
using Syncfusion.UI.Xaml.TreeGrid;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.Views;
using ObvoNor.Modules.Views;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Solbevex.Framework.Core.Modules.MainMenu.Models;

namespace ObvoNor.Modules.TreeGrid.ViewModels
{
    /// <summary>
    /// NonShared makes MEF create a separate instance for each import, so each importer gets its
    /// own Tree and grid.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    /// <summary>
    /// 浏览器视图
    /// </summary>
    public class ExplorerViewModel : ViewAware
    {
        /// <summary>
        /// 树浏览器视图
        /// </summary>
        protected ExplorerView view;

        private ToolBarsViewModel toolBars;

        private TreeItemBase selectedItem;

        IList<TreeItemBase> selectedItems;

        ExplorerTree tree;

        SearchBar searchBar;

        SfTreeGrid treeGrid;

        /// <summary>
        /// 视图加载完成
        /// </summary>
        public Action<object> ViewLoaded;

        private MenuModel menuModel;

        public ExplorerViewModel() : base()
        {
            // Resolved once here; AttachToolBars later changes Name and Visible on this same
            // object.
            toolBars = IoC.Get<ToolBarsViewModel>();
        }

        /// <summary>
        /// 树
        /// </summary>
        public ExplorerTree Tree
        {
            get
            {
                return tree;
            }
            set
            {
                tree = value;
                NotifyOfPropertyChange(() => Tree);
            }
        }
        /// <summary>
        /// 查询条
        /// </summary>
        public SearchBar SearchBar
        {
            get
            {
                return searchBar;
            }
            set
            {
                searchBar = value;
            }
        }
        /// <summary>
        /// 树网格视图
        /// </summary>
        public SfTreeGrid TreeGridView
        {
            get
            {
                return treeGrid;
            }
            set
            {
                treeGrid = value;
            }
        }
        /// <summary>
        /// 选中项
        /// </summary>
        public TreeItemBase SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
                NotifyOfPropertyChange(() => SelectedItem);
            }
        }
        /// <summary>
        /// 选中项集合
        /// </summary>
        public IList<TreeItemBase> SelectedItems
        {
            get
            {
                if (TreeGridView != null)
                {
                    // Once a grid is attached, each read rebuilds the list from the grid's current
                    // selection and drops rows that are not TreeItemBase. Before that, the last
                    // assigned list is returned, which may be null.
                    selectedItems = TreeGridView.SelectedItems.OfType<TreeItemBase>().ToList();
                }
                return selectedItems;
            }
            set
            {
                selectedItems = value;
                if (TreeGridView != null)
                {
                    // Copies the items into a new collection for the grid. value must not be null
                    // once a grid is attached, because the ObservableCollection constructor
                    // rejects null.
                    TreeGridView.SelectedItems = new ObservableCollection<object>(value);
                }
                NotifyOfPropertyChange(() => SelectedItems);
            }
        }
        /// <summary>
        /// 工具栏
        /// </summary>
        public ToolBarsViewModel ToolBars
        {
            get
            {
                return toolBars;
            }
            set
            {
                toolBars = value;
                NotifyOfPropertyChange(() => ToolBars);
            }
        }

        protected override void OnViewLoaded(object view)
        {
            if (view is ExplorerView explorerView)
            {
                this.view = explorerView;
                this.TreeGridView = explorerView.ExplorerTreeGrid;
                this.SearchBar = explorerView.ExplorerSearchBox;
                // Subscribers receive the grid itself, after TreeGridView and SearchBar have been
                // set.
                ViewLoaded?.Invoke(this.TreeGridView);
            }
        }

        public void AttachToolBars(string key)
        {
            // A null or empty key leaves the toolbar untouched.
            if (!string.IsNullOrEmpty(key))
            {
                toolBars.Name = key;
                toolBars.Visible = true;
            }
        }

        public void AttachColumns(string key)
        {
            if (!string.IsNullOrEmpty(key))
            {
                // Replaces the grid's whole column set with the columns TreeGridHelper returns for
                // the key.
                this.TreeGridView.Columns = TreeGridHelper.GetTreeGridColumns(key);
            }
        }

        public void AttachColumns(ResourceDictionary resource, string key)
        {
            // Without a resource dictionary this falls back to the lookup that uses only the key.
            if (!string.IsNullOrEmpty(key))
            {
                if (resource != null)
                {
                    this.TreeGridView.Columns = TreeGridHelper.GetTreeGridColumns(resource, key);
                }
                else
                {
                    this.TreeGridView.Columns = TreeGridHelper.GetTreeGridColumns(key);
                }
            }
        }

        public void AttachStaticContextMenu(string key)
        {
            // The resource key is the given key plus "ContextMenu", so "MappingTree" becomes
            // "MappingTreeContextMenu".
            string contextMenuKey = key + "ContextMenu";
            this.TreeGridView.ContextMenu = ContextMenuHelper.GetGlobalContextMenu(contextMenuKey);
            // The menu binds to the tree root and opens at once, placed against the grid.
            this.TreeGridView.ContextMenu.DataContext = this.Tree;
            this.TreeGridView.ContextMenu.PlacementTarget = this.TreeGridView;
            this.TreeGridView.ContextMenu.IsOpen = true;
        }

        public ContextMenu ContextMenu { get; private set; }

        public void AttachDynamicContextMenu(string key)
        {
            // Each call creates a fresh, empty menu whose items are supplied later through
            // ItemsSource, as BuildMenu in the mapping editor does. The style lookup runs on this
            // new menu, which is not in a visual tree yet, so it resolves from application or
            // theme resources and throws if the key is missing.
            ContextMenu = new ContextMenu();
            ContextMenu.Style = ContextMenu.FindResource(Switch.ContextMenuStyleKey) as Style;
            this.TreeGridView.ExpanderContextMenu = this.ContextMenu;
        }

        /// <summary>
        /// 右键菜单打开事件
        /// </summary>
        public void OnContextMenuOpening()
        {

        }

        private TreeGridNodeContextMenuInfo BuildTreeGridContextMenuInfo()
        {
            var nodeContextMenu = new TreeGridNodeContextMenuInfo();
            // Sets the TreeGrid property by reflection and leaves it unset when no property of
            // that name is found.
            PropertyInfo treeGridProperty = nodeContextMenu.GetType().GetProperty("TreeGrid");
            if (treeGridProperty != null)
                treeGridProperty.SetValue(nodeContextMenu, this.TreeGridView);
            return nodeContextMenu;
        }
    }
}
