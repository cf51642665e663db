/*
 * Document that edits a flat list of signal labels held under a MappingTree in the injected
 * explorer's Tree. The constructor seeds ten sample labels, and load, new and save return
 * completed tasks without touching any file. When the view loads, the grid is handed to the
 * explorer, a toolbar and a dynamic context menu are attached, and mouse handlers are hooked up. A
 * right-click sets the Can* flags from the selection count, rebuilds the menu and opens it; a
 * double-click edits the selection. Edit, Add, Delete, Copy, Cut and Paste all act on the root's
 * Children.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Collections.Generic;
using Solbevex.Framework.Core.Framework;
using ObvoNor.Modules.TreeGrid.Models;
using System.Linq;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Framework.Core.Framework.Threading;
using System.Windows.Controls;
using ObvoNor.Modules.TreeGrid.Views;
using System.Windows.Input;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Modules.MainMenu;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Menus;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Caliburn.Micro;

namespace ObvoNor.Modules.TreeGrid.ViewModels
{
	/// <summary>
	/// 简易映射编辑器
	/// </summary>
	[Export]
	public class SimpleMappingEditorViewModel : PersistedDocument, IOperateController
	{
		ExplorerViewModel explorer;
		bool canSave;
		bool canEdit;
		bool canCopy;
		bool canDelete;
		bool canCut;
		bool canPaste;

		/// <summary>
		/// MEF supplies the explorer, and because that export is NonShared, this editor gets its
		/// own instance.
		/// </summary>
		[ImportingConstructor]
		public SimpleMappingEditorViewModel(ExplorerViewModel explorer)
		{
			this.DisplayName = Properties.Resources.ExplorerText;
			this.explorer = explorer;
			// The tree must exist before the loop, because each label is parented to it and added
			// to its Children.
			Explorer.Tree = new MappingTree();
			//构建树节点信息
			for (int i = 0; i < 10; i++)
			{
				// Ten labels, numbered 0 to 9 in their names, all with Category "Signal".
				LabelItem li = new LabelItem
				{
					Parent = Explorer.Tree,
					Content = new SignalInfo { Name = $"信号{i}" },
					Category = "Signal",
				};
				Explorer.Tree.Children.Add(li);
			}
		}

		protected override Task DoLoad(string filePath)
		{

			return TaskUtility.Completed;
		}

		protected override Task DoNew()
		{

			return TaskUtility.Completed;
		}

		protected override Task DoSave(string filePath)
		{

			return TaskUtility.Completed;
		}

		public ExplorerViewModel Explorer
		{
			get
			{
				return explorer;
			}
			set
			{
				explorer = value;
				NotifyOfPropertyChange(() => Explorer);
			}
		}


		public bool CanSave
		{
			get
			{
				return canSave;
			}
			set
			{
				this.Set(ref canSave, value, nameof(CanSave));
			}
		}

		public bool CanEdit
		{
			get
			{
				return canEdit;
			}

			set
			{
				canEdit = value;
				this.NotifyOfPropertyChange(nameof(CanEdit));
			}
		}

		public bool CanCopy
		{
			get
			{
				return canCopy;
			}

			set
			{
				canCopy = value;
				this.NotifyOfPropertyChange(nameof(CanCopy));
			}
		}

		public bool CanDelete
		{
			get
			{
				return canDelete;
			}

			set
			{
				canDelete = value;
				this.NotifyOfPropertyChange(nameof(CanDelete));
			}
		}

		public bool CanCut
		{
			get
			{
				return canCut;
			}

			set
			{
				canCut = value;
				this.NotifyOfPropertyChange(nameof(CanCut));
			}
		}

		public bool CanPaste
		{
			get
			{
				return canPaste;
			}

			set
			{
				canPaste = value;
				this.NotifyOfPropertyChange(nameof(CanPaste));
			}
		}

		protected override void OnViewLoaded(object view)
		{
			if (view is SimpleMappingEditorView explorerView)
			{
				// The grid is assigned directly here, and the Attach calls below depend on it.
				this.Explorer.TreeGridView = explorerView.ExplorerTreeGrid;
				// The tree ID, "MappingTree", serves as the toolbar key.
				this.Explorer.AttachToolBars(this.Explorer.Tree.ID);
				// Must run before any right-click, because the right-click handler opens
				// Explorer.ContextMenu, which this call creates.
				this.Explorer.AttachDynamicContextMenu(TreeGrid.Switch.NodeDynamicContextMenuKey);
				this.Explorer.TreeGridView.MouseDoubleClick += ExplorerTreeGrid_MouseDoubleClick;
				this.Explorer.TreeGridView.MouseRightButtonUp += this.TreeGridView_MouseRightButtonUp;
			}
		}

		private void TreeGridView_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
		{
			var selectedItems = this.Explorer.SelectedItems;
			// One selected row enables edit, copy, cut and delete; several rows enable everything
			// except edit; no rows disable everything. Paste stays off in every case.
			if (selectedItems.Count == 1)
			{
				this.CanEdit = true;
				this.CanCopy = true;
				this.CanCut = true;
				this.CanPaste = false;
				this.CanDelete = true;
			}
			else if (selectedItems.Count > 1)
			{
				this.CanEdit = false;
				this.CanCopy = true;
				this.CanCut = true;
				this.CanPaste = false;
				this.CanDelete = true;
			}
			else
			{
				this.CanEdit = false;
				this.CanCopy = false;
				this.CanCut = false;
				this.CanPaste = false;
				this.CanDelete = false;
			}
			// The items are rebuilt on every right-click, so each opening gets new items whose
			// commands point back at this editor.
			this.BuildMenu();
			this.Explorer.ContextMenu.IsOpen = true;
		}

		public void EditMappingLabel()
		{
			var prop = this.Explorer.SelectedItem;
			// Runs only when the selection is a LabelItem. The dialog works on a new LabelItem,
			// which is appended to the root and parented to it on OK or Yes.
			if (prop is LabelItem mappingLabel)
			{
				//打开信号选择
				MappingLabelEditViewModel contentEditor = IoC.Get<MappingLabelEditViewModel>();
				if (contentEditor != null)
				{
					contentEditor.Model = new LabelItem
					{
						Content = new SignalInfo()
					};
					// Wait blocks the calling thread until the dialog task completes.
					contentEditor.ShowDialogAsync().Wait();
					if (contentEditor.DialogResult == System.Windows.MessageBoxResult.OK || contentEditor.DialogResult == System.Windows.MessageBoxResult.Yes)
					{
						Explorer.Tree.Children.Add(contentEditor.Model);
						contentEditor.Model.Parent = Explorer.Tree;
					}
				}
			}
		}

		public void BuildMenu()
		{
			MenuModel model = new MenuModel();
			var contextMenuBuilder = IoC.Get<IContextMenuBuilder>();
			// The builder fills the fresh model for this key, and only the children of the first
			// top-level entry become the menu items.
			contextMenuBuilder.BuildMenu(TreeGrid.Switch.NodeDynamicContextMenuKey, model);
			var nodeMenu = model.FirstOrDefault();
			var nodeMenuItems = nodeMenu?.Children;
			// With no such entry, the menu keeps its previous ItemsSource.
			if (nodeMenuItems == null)
			{
				return;
			}
			// The Where filter keeps the foreach cast from throwing on items that are not
			// StandardMenuItem; each command found gets this editor as its Meta.
			foreach (StandardMenuItem menuItem in nodeMenuItems.Where(p => p is StandardMenuItem))
			{
				if (menuItem.Command is Command command)
				{
					command.Meta = this;
				}

			}
			this.Explorer.ContextMenu.ItemsSource = nodeMenuItems;
		}

		public void Edit()
		{
			// Does nothing when no row is selected.
			var item = Explorer.SelectedItem;
			if (item == null)
			{
				return;
			}
			// Throws if the selection is not a LabelItem.
			this.Edit((LabelItem)item);
		}

		public void Add()
		{
			LabelItem item = new LabelItem()
			{
				Content = new SignalInfo()
			};
			// A new label goes through the same dialog path, and Edit appends it to the root only
			// if the dialog ends with OK or Yes.
			this.Edit(item);
		}

		public void Edit(LabelItem item)
		{
			//打开信号选择
			MappingLabelEditViewModel contentEditor = IoC.Get<MappingLabelEditViewModel>();
			if (contentEditor != null)
			{
				// The dialog receives this same object, not a copy.
				contentEditor.Model = item;
				contentEditor.ShowDialogAsync().Wait();
				if (contentEditor.DialogResult == System.Windows.MessageBoxResult.OK || contentEditor.DialogResult == System.Windows.MessageBoxResult.Yes)
				{
					// Contains keeps an existing label from being added twice, while a label
					// coming from Add is appended and parented to the root.
					if (!Explorer.Tree.Children.Contains(contentEditor.Model))
					{
						Explorer.Tree.Children.Add(contentEditor.Model);
						contentEditor.Model.Parent = Explorer.Tree;
					}
				}
			}
		}

		public void Delete()
		{
			var item = this.Explorer.SelectedItem;
			// Nothing happens when there is no selection or the parent is not a TreeItemBase. Only
			// the single SelectedItem is removed, not the whole multi-selection.
			if (item?.Parent is TreeItemBase parent)
			{
				parent.Children.Remove(item);
			}
		}

		/// <summary>
		/// 复制：选中的标签以 XML 存入剪贴板
		/// </summary>
		public void Copy()
		{
			// Rows that are not labels are dropped; if none remain, or there is no selection list,
			// the clipboard is left alone.
			var list = Explorer.SelectedItems?.OfType<LabelItem>().ToList();
			if (list != null && list.Count > 0)
			{
				ObvoNor.Framework.Utilities.ClipboardManager.Instance.Copy(XmlSerialize<List<LabelItem>>.Write(list));
			}
		}

		/// <summary>
		/// 剪切：与复制相同，粘贴时再从树中移除原标签
		/// </summary>
		public void Cut()
		{
			var list = Explorer.SelectedItems?.OfType<LabelItem>().ToList();
			if (list != null && list.Count > 0)
			{
				// The callback removes the originals only from the root's Children, using the list
				// captured at cut time.
				ObvoNor.Framework.Utilities.ClipboardManager.Instance.Cut(XmlSerialize<List<LabelItem>>.Write(list), () => list.ForEach(item => Explorer.Tree.Children.Remove(item)));
			}
		}

		/// <summary>
		/// 粘贴：剪贴板中的标签追加到树的末尾
		/// </summary>
		public void Paste()
		{
			ObvoNor.Framework.Utilities.ClipboardManager.Instance.Paste(stream =>
			{
				// With no stream, the callback returns false and leaves the tree unchanged.
				if (stream == null)
				{
					return false;
				}

				// Rewinds first so deserialization starts at the beginning even if the stream was
				// read or written earlier.
				stream.Seek(0, System.IO.SeekOrigin.Begin);
				foreach (var item in XmlSerialize<List<LabelItem>>.Read(stream))
				{
					// Each deserialized label is a new object, so pasting the same clipboard
					// content twice adds two separate labels.
					item.Parent = Explorer.Tree;
					Explorer.Tree.Children.Add(item);
				}
				return true;
			});
		}

		/// <summary>
		/// 浏览器视图双击
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ExplorerTreeGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Double-click anywhere in the grid edits the current selection, if there is one.
			this.Edit();
		}
	}
}
