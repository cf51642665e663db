/*
 * Binding converter that negates a bool and returns any other value unchanged; ConvertBack throws,
 * so it suits only one-way bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ObvoNor.Framework.Converters;

public class Bool2NotBoolConverter : IValueConverter
{
    #region 转换

    public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Only a boxed bool is negated; null and other types pass through as they are.
        if (value is bool boolValue)
        {
            return !boolValue;
        }

        return value;
    }

    #endregion

    #region 反向转换

    public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    #endregion
}
