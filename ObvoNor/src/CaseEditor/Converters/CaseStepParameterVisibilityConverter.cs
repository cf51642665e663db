/*
 * Maps a step category string to the visibility of the step parameter panel. Five listed
 * categories give Hidden, which keeps the panel's layout space. Any other string, and any
 * non-string value including null, gives Visible.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace ObvoNor.Modules.CaseEditor.Converters
{
    /// <summary>
    /// 测试用例步骤参数面板是否需要可见
    /// </summary>
    public class CaseStepParameterVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string category)
            {
                if (category == a.jp.eeg() || category == a.jp.eeh() || category == a.jp.eei() || category == a.jp.eej() || category == a.jp.eek())
                {
                    return Visibility.Hidden;
                }
                else
                {
                    return Visibility.Visible;
                }
            }

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported, so only one-way bindings can use this converter.
            throw new NotImplementedException();
        }
    }
}
