/*
 * Lets two radio buttons share one TestCaseErrorHandle value: the converter parameter names the
 * button, Convert reports whether that button should be checked, and ConvertBack turns a button's
 * checked state back into a handle.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ObvoNor.Modules.Configurations.Converters
{
    /// <summary>
    /// 试验用例异常时处理方式转换器
    /// </summary>
    public class TestCaseErrorHandleToRaidoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Models.TestCaseErrorHandle _handle &&
                parameter is string _parameter)
            {
                // A button is checked only when its name matches the current handle; for example,
                // AbortTestCase with parameter "RadioButtonCountinueTestCase" gives false. Any
                // other handle value, or a missing parameter, also gives false.
                switch (_handle)
                {
                    case Models.TestCaseErrorHandle.CountinueTestCase:
                        if (_parameter.Equals("RadioButtonCountinueTestCase"))
                        {
                            return true;
                        }
                        return false;
                    case Models.TestCaseErrorHandle.AbortTestCase:
                        if (_parameter.Equals("RadioButtonAbortTestCase"))
                        {
                            return true;
                        }
                        return false;
                }
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool _flags &&
                parameter is string _parameter)
            {
                // Unchecking a button selects the other handle. For example, false with
                // "RadioButtonAbortTestCase" gives CountinueTestCase.
                switch (_parameter)
                {
                    case "RadioButtonCountinueTestCase":
                        if (_flags)
                        {
                            return Models.TestCaseErrorHandle.CountinueTestCase;
                        }
                        else
                        {
                            return Models.TestCaseErrorHandle.AbortTestCase;
                        }
                    case "RadioButtonAbortTestCase":
                        if (_flags)
                        {
                            return Models.TestCaseErrorHandle.AbortTestCase;
                        }
                        else
                        {
                            return Models.TestCaseErrorHandle.CountinueTestCase;
                        }
                }
            }

            // An unrecognised parameter or a non-bool value falls back to CountinueTestCase.
            return Models.TestCaseErrorHandle.CountinueTestCase;
        }
    }
}
