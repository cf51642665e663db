/*
 * Chooses a background brush for a mapping label text box from the label text, the selected
 * metadata's source and the metadata itself. The brush is transparent when the name is not yet
 * mapped, or is mapped to a signal from that same source, and pale red otherwise.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Converters;
public class MappingLabelTextBoxBackgroundConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // values[0]: MappingLabelItem.Text
        // values[1]: SelectedMetaData.Source
        // values[2]: SelectedMetaData
        if (values.Length == 3 && values[0] is string textValue && values[1] is string sourceValue && values[2] is MetaDataModel metaDataModel)
        {
            if (string.IsNullOrEmpty(textValue))
            {
                return new SolidColorBrush(Color.FromRgb(255, 221, 221));
            }

            // Exact, case-sensitive match, and only the first mapping with this text is checked.
            var mappingLabelItem = metaDataModel.Mappings.FirstOrDefault(e => e.Text.Equals(textValue));

            if (mappingLabelItem == null)
            {
                return new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            }

            // A match whose content is not a SignalInfo, or whose signal comes from another
            // source, falls through to the red brush.
            if (mappingLabelItem.Content is SignalInfo signalInfo && signalInfo.Source.Equals(sourceValue))
            {
                return new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
            }

            return new SolidColorBrush(Color.FromRgb(255, 221, 221));
        }
        return new SolidColorBrush(Color.FromRgb(255, 221, 221));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
