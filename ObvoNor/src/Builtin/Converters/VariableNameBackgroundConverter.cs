/*
 * Colours a variable name field from three bound values: the typed name, the item being edited and
 * the full variable list. The brush is light green when the name passes IsValidVariableName and no
 * other item has that exact Text. It is light red otherwise, including when the input count or
 * types are wrong.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Converters
{
    public class VariableNameBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3 && values[0] is string currentName)
            {
                if (values[2] is List<VariableItem> list)
                {
                    if (string.IsNullOrEmpty(currentName) ||
                        !VariableValidConverter.IsValidVariableName(currentName).IsValid)
                    {
                        return new SolidColorBrush(Color.FromRgb(255, 221, 221));
                    }
                    // The copy keeps the bound list unchanged, and removing the edited item stops
                    // an unchanged name from clashing with itself.
                    var names = list.ToList();

                    // 通过列表展开获取列表对象，不直接引用列表
                    if (values[1] != null && values[1] is VariableItem actualValue)
                    {
                        if (names.Contains(actualValue))
                        {
                            _ = names.Remove(actualValue);
                        }
                    }

                    // Text.Equals is ordinal and case-sensitive, so "Abc" and "abc" are not
                    // treated as a clash here.
                    var existName = names.FirstOrDefault(
                        x => x.Text.Equals(currentName)
                    );
                    return existName == null
                        ? new SolidColorBrush(Color.FromRgb(234, 255, 234))
                        : new SolidColorBrush(Color.FromRgb(255, 221, 221));
                }
            }
            return new SolidColorBrush(Color.FromRgb(255, 221, 221));
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
            => throw new System.NotImplementedException();
    }
}
