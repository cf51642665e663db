/*
 * Binding converter from bool to Visibility: true shows, false collapses, and the string parameter
 * "Inverse" swaps the two. Non-bool values, including null, give Collapsed, and ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ObvoNor.Framework.Converters;

public class Bool2VisibilityConverter : IValueConverter
{
    #region 转换

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is bool boolValue)
        {
            // The match is exact and case-sensitive; any other parameter is ignored.
            if (parameter is string paramStr && paramStr == "Inverse")
            {
                boolValue = !boolValue;
            }

            return boolValue ? Visibility.Visible : Visibility.Collapsed;
        }

        // Collapsed rather than Hidden, so missing values take no layout space.
        return Visibility.Collapsed;
    }

    #endregion

    #region 反向转换

    public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    #endregion
}
