/*
 * A tree item that also records the current single selection and a list of selected items, raising
 * change notification whenever either one is replaced.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid
{
    public class TreeGridModel : TreeItemBase
    {
        private TreeItemBase _selectedItem;

        private IList<TreeItemBase> _selectedItems;

        public TreeItemBase SelectedItem
        {
            get { return this._selectedItem; }
            set
            {
                this._selectedItem = value;
                NotifyOfPropertyChange(() => this.SelectedItem);
            }
        }

        public IList<TreeItemBase> SelectedItems
        {
            get { return this._selectedItems; }
            set
            {
                this._selectedItems = value;
                // Notification fires only when the list reference is replaced; adding or removing
                // items inside the list raises nothing here.
                NotifyOfPropertyChange(() => this.SelectedItems);
            }
        }
    }
}
