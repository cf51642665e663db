/*
 * Enables a read-time text box by checking the option name against the box name passed as the
 * converter parameter. ReadNow disables every box, ReadStart and ReadStop enable the start-time
 * and cycle boxes, ReadInterval enables the end-time and cycle boxes, and StartEnd enables all of
 * them. An unknown option or a missing parameter disables the box.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Enums;

namespace ObvoNor.Modules.Builtin.Converters;
public class ReadTimeOptionTextBoxIsEnabledConverter : IValueConverter
{
    private const string TextBoxStartTimeName = "StartTimeTextBox";
    private const string TextBoxCycleName = "CycleTextBox";
    private const string TextBoxEndTimeName = "EndTimeTextBox";
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is string optionEnumText && parameter is string name)
        {
            if (optionEnumText.Equals(ReadTimeOption.ReadNow.ToString()))
            {
                return false;
            }

            if (optionEnumText.Equals(ReadTimeOption.ReadStart.ToString()) || optionEnumText.Equals(ReadTimeOption.ReadStop.ToString()))
            {
                // Any other name is disabled here, e.g. ReadStop with "EndTimeTextBox" returns
                // false.
                if (name.Equals(TextBoxStartTimeName) || name.Equals(TextBoxCycleName))
                {
                    return true;
                }
                return false;
            }

            if (optionEnumText.Equals(ReadTimeOption.ReadInterval.ToString()))
            {
                if (name.Equals(TextBoxEndTimeName) || name.Equals(TextBoxCycleName))
                {
                    return true;
                }
                return false;
            }

            // StartEnd ignores the name, so even an unrecognized parameter enables its box.
            if (optionEnumText.Equals(ReadTimeOption.StartEnd.ToString()))
            {
                return true;
            }
        }
        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
