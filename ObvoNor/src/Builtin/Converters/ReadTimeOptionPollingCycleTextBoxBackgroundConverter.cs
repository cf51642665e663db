/*
 * Colours the polling-cycle text box. It is light gray when the option is ReadNow or the box is
 * disabled, and pale green when the cycle text parses as a double. Otherwise it is pale red,
 * including for a null or non-string cycle value and for bound values of the wrong count or type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Enums;

namespace ObvoNor.Modules.Builtin.Converters;
public class ReadTimeOptionPollingCycleTextBoxBackgroundConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values.Length == 3 && values[0] is string optionEnumText && values[1] is bool isEnabled)
        {
            // ReadNow is checked first, so the box shows gray even when the enabled flag is true.
            if (optionEnumText.Equals(ReadTimeOption.ReadNow.ToString()))
            {
                return new SolidColorBrush(Colors.LightGray);
            }

            if (!isEnabled)
            {
                return new SolidColorBrush(Colors.LightGray);
            }

            string textBoxContent;

            if (values[2] != null)
            {
                if (values[2] is string cycleValue)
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

            // Parsing uses the current culture, and an empty string fails to parse and falls
            // through to red.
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
