/*
 * Returns as a bool whether a switch condition is valid, using
 * SwitchCaseConditionHelper.IsValidFormat with the metadata's variable names, so it agrees with
 * the background converter. It returns false when the bound values are missing or mistyped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Models;

namespace ObvoNor.Modules.Builtin.Converters;

public class SwitchConditionValidConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 2 && values[0] is string input && values[1] is MetaDataModel metaDataModel)
        {
            List<string> variables = metaDataModel.Variables.Select(e => e.Text).ToList();
            return SwitchCaseConditionHelper.IsValidFormat(input, variables);
        }
        return false;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
