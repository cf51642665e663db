using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Converters;
/// <summary>
/// Tooltip partner of MappingLabelTextBoxBackgroundConverter; it follows the same branches so the
/// message agrees with the colour.
/// </summary>
public class MappingLabelTextToolTipConverter : IMultiValueConverter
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
                return Resources.ValMappingNameRequired;
            }

            var mappingLabelItem = metaDataModel.Mappings.FirstOrDefault(e => e.Text.Equals(textValue));

            if (mappingLabelItem == null)
            {
                return string.Empty;
            }

            if (mappingLabelItem.Content is SignalInfo signalInfo && signalInfo.Source.Equals(sourceValue))
            {
                return string.Empty;
            }

            // The cast yields null when Content is not a SignalInfo, and Source is then taken as
            // null, so the message still shows, as the background converter shows red for the same case.
            return string.Format(Resources.ValMappingNameExists, (mappingLabelItem.Content as SignalInfo)?.Source);
        }
        return string.Empty;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
