/*
 * Multi-binding converter that returns true only when exactly three values arrive, the first is a
 * string, the second is an ObservableCollection<ArgumentInfo> and every argument in it has a
 * non-empty DefaultValue; every other case returns false.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Linq;
using System.Collections.ObjectModel;
using ObvoNor.Modules.Entities.TestCase;


namespace ObvoNor.Modules.Builtin.Converters
{
    public class ApiConfirmEnableConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3 && values[0] is string)
            {
                //arguments
                var args = values[1] as ObservableCollection<ArgumentInfo>;
                if (args != null)
                {
                    // An empty collection has no argument without a default, so it returns true.
                    if (args.Any(r => string.IsNullOrEmpty(r.DefaultValue)))   //仅参数不为null和empty时才启用
                        return false;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The binding is one-way; any reverse conversion throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
