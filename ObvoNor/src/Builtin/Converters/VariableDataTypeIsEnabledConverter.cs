/*
 * A one-way WPF converter that returns true when the bound value is null. It also returns true for
 * a VariableItem whose Content is a VariableInfo with a Category equal to a.jp.eem(). Every other
 * value gives false, and ConvertBack is not supported.
 */
using System;
using System.Globalization;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Converters
{
    public class VariableDataTypeIsEnabledConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Null counts as enabled, while any other value that does not match counts as
            // disabled.
            if (value == null)
            {
                return true;
            }

            if (value is VariableItem variableItem)
            {
                if (variableItem.Content is VariableInfo variableInfo)
                {
                    switch (variableInfo.Category)
                    {
                        case string category when category == a.jp.eem():
                            return true;
                        default:
                            return false;
                    }
                }
            }

            return false;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
           => throw new NotImplementedException();
    }
}
