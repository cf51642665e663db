/*
 * A WPF value converter for one-way bindings that shows an element only when the bound value is a
 * CaseFileItem. Any other value, including null, gives Collapsed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ObvoNor.Modules.Explorers.Project.Models.Files;

namespace ObvoNor.Modules.Explorers.Project.Converters
{
    public class FileType2VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is CaseFileItem)
            {
                return Visibility.Visible;
            }
            // Collapsed, unlike Hidden, frees the element's layout space.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back is not supported, so a TwoWay binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
