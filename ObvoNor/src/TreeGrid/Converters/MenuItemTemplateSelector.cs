/*
 * Picks a data template for each menu entry: a MenuItemSeparator gets SeparatorTemplate, and any
 * other item, null included, gets MenuItemTemplate. Both templates are assigned from outside and
 * may be null.
 */
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid.Converters
{
    public class MenuItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MenuItemTemplate { get; set; }

        public DataTemplate SeparatorTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is MenuItemSeparator)
            {
                return SeparatorTemplate;
            }
            return MenuItemTemplate;
        }
    }
}
