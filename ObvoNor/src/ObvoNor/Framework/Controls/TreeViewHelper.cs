/*
 * Gives a TreeView a bindable SelectedItem, which the control itself exposes only as read-only.
 * The attached property binds two-way by default. A value pushed in selects the matching realized
 * TreeViewItem. A user selection raises SelectedItemChanged, which writes the new item back to the
 * property and so to the binding.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Framework.Controls
{
    public static class TreeViewHelper
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.RegisterAttached(
            "SelectedItem",
            typeof(object),
            typeof(TreeViewHelper),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged, CoerceSelectedItem));


        private static object CoerceSelectedItem(DependencyObject d, object baseValue)
        {
            if (d is TreeView treeView)
            {
                // Removing before adding keeps exactly one handler, however often coercion or the
                // change callback run. Coercion also runs when a set value equals the current one,
                // so the handler is attached even if the bound value stays null.
                treeView.SelectedItemChanged -= TreeView_SelectedItemChanged;
                treeView.SelectedItemChanged += TreeView_SelectedItemChanged;
            }

            return baseValue;
        }


        public static object GetSelectedItem(DependencyObject obj)
        {
            return obj.GetValue(SelectedItemProperty);
        }


        public static void SetSelectedItem(DependencyObject obj, object value)
        {
            obj.SetValue(SelectedItemProperty, value);
        }


        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is TreeView treeView)
            {
                treeView.SelectedItemChanged -= TreeView_SelectedItemChanged;
                treeView.SelectedItemChanged += TreeView_SelectedItemChanged;

                // A null value selects nothing and leaves the current selection in place.
                if (e.NewValue != null)
                {
                    SelectItem(treeView, e.NewValue);
                }
            }
        }


        private static void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            SetSelectedItem(sender as TreeView, e.NewValue);
        }


        private static bool SelectItem(TreeView treeView, object itemToSelect)
        {
            return SelectItem(treeView.ItemContainerGenerator, itemToSelect);
        }


        /// <summary>
        /// Searches only generated containers: first the direct items, then each realized item's
        /// children, recursing depth-first. Items in collapsed or not yet generated branches are
        /// not found, and the result is false.
        /// </summary>
        private static bool SelectItem(ItemContainerGenerator generator, object itemToSelect)
        {
            if (generator.ContainerFromItem(itemToSelect) is TreeViewItem container)
            {
                container.IsSelected = true;
                return true;
            }

            foreach (var item in generator.Items)
            {
                if (generator.ContainerFromItem(item) is TreeViewItem parentContainer)
                {
                    if (parentContainer.ItemContainerGenerator.ContainerFromItem(itemToSelect) is TreeViewItem childContainer)
                    {
                        childContainer.IsSelected = true;
                        return true;
                    }

                    if (SelectItem(parentContainer.ItemContainerGenerator, itemToSelect))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
