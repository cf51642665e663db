/*
 * Colours a switch condition text box pale green when SwitchCaseConditionHelper.IsValidFormat
 * accepts the input against the metadata's variable names. It is pale red otherwise, or when the
 * two bound values are missing or of the wrong type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Models;

namespace ObvoNor.Modules.Builtin.Converters;
public class SwitchConditionTextBoxBackgroundConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 2 && values[0] is string input && values[1] is MetaDataModel metaDataModel)
        {
            // The variable list is rebuilt from the metadata on each conversion rather than
            // cached.
            List<string> variables = metaDataModel.Variables.Select(e => e.Text).ToList();
            if (SwitchCaseConditionHelper.IsValidFormat(input, variables))
            {
                return new SolidColorBrush(Color.FromRgb(234, 255, 234));
            }
        }
        
        return new SolidColorBrush(Color.FromRgb(255, 221, 221));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
