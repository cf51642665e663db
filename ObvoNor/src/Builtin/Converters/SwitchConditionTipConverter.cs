/*
 * Supplies the tooltip for a switch condition text box: the message
 * SwitchCaseConditionHelper.ConditionTip gives for the input against the metadata's variable
 * names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Converters;
public class SwitchConditionTipConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 2 && values[0] is string input && values[1] is MetaDataModel metaDataModel)
        {
            List<string> variables = metaDataModel.Variables.Select(e => e.Text).ToList();
            return SwitchCaseConditionHelper.ConditionTip(input, variables);
        }
        // A wrong count or type of bound values, such as a null input, shows the same message as
        // an empty condition.
        return Resources.ConditionNotEntered;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
