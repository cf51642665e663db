/*
 * Formats a switch-case item's condition for display, wrapping it in parentheses unless the item
 * is the last in its collection, which shows its condition bare.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.ViewModels;

namespace ObvoNor.Modules.Builtin.Converters;
public class SwitchCaseItemDisplayConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 2 && values[0] is SwitchCaseItemEditModel item && values[1] is ObservableCollection<SwitchCaseItemEditModel> collection)
        {
            // E.g. conditions x, y, z display as (x), (y), z.
            if (collection.Last() == item)
            {
                return item.EditItem.Condition;
            }
            return "(" + item.EditItem.Condition + ")";
        }
        return string.Empty;
    }
    
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
