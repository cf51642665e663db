/*
 * Picks a container style for each menu entry: a MenuItemSeparator gets SeparatorStyle, and
 * anything else, including null, gets MenuItemStyle. Both styles are assigned from outside and may
 * be null.
 */
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid.Converters
{
    public class MenuItemContainerStyleSelector : StyleSelector
    {
        public Style MenuItemStyle { get; set; }

        public Style SeparatorStyle { get; set; }
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is MenuItemSeparator)
            {
                return SeparatorStyle;
            }
            return MenuItemStyle;
        }
    }
}
