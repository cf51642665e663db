/*
 * Colours the start-time or end-time text box named by the converter parameter, based on the
 * read-time option and the box's text. Light gray marks a box the option does not use: both boxes
 * under ReadNow, the end-time box under ReadStart, and the start-time box under ReadInterval.
 * Otherwise the box is pale green when its text parses as a double, and pale red when it does not
 * parse, is null, or is not a string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Enums;

namespace ObvoNor.Modules.Builtin.Converters;
public class ReadTimeOptionTextBoxBackgroundConverter : IMultiValueConverter
{
    /// <summary>
    /// These must equal the parameter text from the binding exactly, since the comparison is
    /// case-sensitive.
    /// </summary>
    private const string TextBoxStartTimeName = "StartTimeTextBox";
    private const string TextBoxEndTimeName = "EndTimeTextBox";

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Without a string parameter nothing is grayed, and the box is red.
        if (values.Length == 2 && values[0] is string optionEnumText && parameter is string name )
        {
            if (optionEnumText.Equals(ReadTimeOption.ReadNow.ToString()))
            {
                return new SolidColorBrush(Colors.LightGray);
            }

            if (optionEnumText.Equals(ReadTimeOption.ReadStart.ToString()) && name.Equals(TextBoxEndTimeName))
            {
                return new SolidColorBrush(Colors.LightGray);
            }

            if (optionEnumText.Equals(ReadTimeOption.ReadInterval.ToString()) && name.Equals(TextBoxStartTimeName))
            {
                return new SolidColorBrush(Colors.LightGray);
            }

            string textBoxContent;

            if (values[1] != null)
            {
                if (values[1] is string cycleValue)
                {
                    textBoxContent = cycleValue;
                }
                else
                {
                    return new SolidColorBrush(Color.FromRgb(255, 221, 221));
                }
            }
            else
            {
                return new SolidColorBrush(Color.FromRgb(255, 221, 221));
            }

            if (double.TryParse(textBoxContent, out _))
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
