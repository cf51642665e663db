/*
 * Colours a value text box from its data type and entered value. Numeric types defer to
 * SignalHelper for both the type check and the per-type value rule, while any other type only
 * needs a non-empty value. Pale green means valid; pale red means invalid, or that the two bound
 * values were not both strings.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Extensions;

namespace ObvoNor.Modules.Builtin.Converters;

public class ValueBackgroundConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // 获取传入的数据类型和 firstValue
        if (values.Length == 2 && values[0] is string dataType && values[1] is string firstValue)
        {
            // 判断是否为数字类型
            if (SignalHelper.IsNumericType(dataType))
            {
                // 检查 firstValue 是否符合该数字类型规则
                if (SignalHelper.IsValidNumericValue(firstValue, dataType))
                {
                    // 符合条件，返回绿色
                    return new SolidColorBrush(Color.FromRgb(234, 255, 234));
                }
                else
                {
                    return new SolidColorBrush(Color.FromRgb(255, 221, 221));
                }
            }
            else
            {
                // 非数字类型，非空时返回绿色
                if (!string.IsNullOrEmpty(firstValue))
                {
                    return new SolidColorBrush(Color.FromRgb(234, 255, 234));
                }
                else
                {
                    return new SolidColorBrush(Color.FromRgb(255, 221, 221));
                }
                
            }
        }
    
        // A null first value fails the string pattern and lands here, so it is red even for
        // non-numeric types.
        return new SolidColorBrush(Color.FromRgb(255, 221, 221));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
