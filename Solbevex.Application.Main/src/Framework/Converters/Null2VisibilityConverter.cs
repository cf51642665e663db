/*
 * Maps a binding value to Visibility: null collapses the element, and anything else, an empty
 * string included, shows it. Conversion back throws, so only one-way bindings work.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Solbevex.Application.Main.Framework.Converters;

public class Null2VisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return Visibility.Collapsed;
        }

        return Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
