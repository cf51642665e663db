/*
 * Builds the tooltip from the same three inputs as the background converter. It returns a resource
 * message when the name is empty, fails IsValidVariableName or matches another item's Text, and
 * true when the name is acceptable. Wrong input count or types give false, so the binding gets
 * either a string or a bool.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Converters
{
    public class VariableNameToolTipConverter : IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3 && values[0] is string currentName)
            {
                if (values[2] is List<VariableItem> list)
                {
                    // This runs before IsValidVariableName, so an empty name shows the
                    // required-name message rather than the empty-name one.
                    if (string.IsNullOrEmpty(currentName))
                    {
                        return Resources.ValVariableNameRequired;
                    }

                    var (isValid, message) = VariableValidConverter.IsValidVariableName(currentName);
                    if (!isValid)
                    {
                        return message;
                    }

                    var names = list.ToList();

                    // 通过列表展开获取列表对象，不直接引用列表
                    if (values[1] != null && values[1] is VariableItem actualValue)
                    {
                        if (names.Contains(actualValue))
                        {
                            _ = names.Remove(actualValue);
                        }
                    }

                    // Example: while editing item "x" in the list [x, y], x is removed from the
                    // copy. The name "x" then matches nothing and returns true, while "y" returns
                    // ValNameExists.
                    var existName = names.FirstOrDefault(
                        x => x.Text.Equals(currentName)
                    );
                    return existName == null
                        ? true
                        : Resources.ValNameExists;
                }
            }
            return false;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
            => throw new System.NotImplementedException();
    }
}
