/*
 * Binding converter that loads a BitmapImage from a string URI; a non-string or null value gives
 * null, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace ObvoNor.Framework.Converters;

public class String2ImageSourceConverter : IValueConverter
{
    public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        string icon = value as string;
        if (icon != null)
        {
            // Uri(string) requires an absolute URI, so a relative path throws UriFormatException
            // here.
            return new BitmapImage(new Uri(icon));
        }

        return default;
    }

    public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
