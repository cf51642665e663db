/*
 * Decides whether the read-time option's confirm button is enabled from five bound values: the
 * option name, three text fields at indices 1 to 3, and whether the end-time text box is enabled.
 * Each option names which fields must parse as double; only success matters, and the parsed
 * numbers are never used. ReadNow needs nothing, ReadStart and ReadStop need index 1, ReadInterval
 * needs index 2, and StartEnd needs indices 1 and 2. Index 3 is required only while the end-time
 * box is enabled.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ObvoNor.Modules.Builtin.Enums;

namespace ObvoNor.Modules.Builtin.Converters;
public class ReadTimeOptionConfirmEnabledConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Index 4 must be a bool, while indices 1 to 3 are tested later per option, so a null
        // there only matters when that option reads it.
        if (values.Length == 5 && values[0] is string optionEnumText && values[4] is bool isEnabledEndTimeTextBox)
        {
            // Reading immediately takes no times, so the button is enabled whatever the text
            // fields hold.
            if (optionEnumText.Equals(ReadTimeOption.ReadNow.ToString()))
            {
                return true;
            }

            if (optionEnumText.Equals(ReadTimeOption.ReadStart.ToString()) || optionEnumText.Equals(ReadTimeOption.ReadStop.ToString()))
            {
                if (values[1] != null)
                {
                    if (values[1] is string cycleValue)
                    {
                        // double.TryParse here follows the thread's current culture, not the
                        // culture argument, so whether "1,5" or "1.5" passes depends on system
                        // settings.
                        if (double.TryParse(cycleValue, out double cycleValueResult))
                        {
                            // Index 3 must also parse only when the end-time box is enabled; with
                            // it disabled, a valid index 1 alone is enough, e.g. "100" with the
                            // box off returns true.
                            if (isEnabledEndTimeTextBox)
                            {
                                if (values[3] != null)
                                {
                                    if (values[3] is string endTimeValue)
                                    {
                                        // The empty branch lets success fall through to the return
                                        // true below.
                                        if (double.TryParse(endTimeValue, out double endTimeValueResult))
                                        {

                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    
                                    return false;
                                }
                            }
                            
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            else if (optionEnumText.Equals(ReadTimeOption.ReadInterval.ToString()))
            {
                // ReadInterval reads index 2 instead of index 1, then applies the same index-3
                // rule as ReadStart.
                if (values[2] != null)
                {
                    if (values[2] is string cycleValue)
                    {
                        if (double.TryParse(cycleValue, out double cycleValueResult))
                        {

                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    
                    return false;
                }


                if (isEnabledEndTimeTextBox)
                {
                    if (values[3] != null)
                    {
                        if (values[3] is string endTimeValue)
                        {
                            // Here success returns directly instead of falling through, with the
                            // same result.
                            if (double.TryParse(endTimeValue, out double endTimeValueResult))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }

            else if (optionEnumText.Equals(ReadTimeOption.StartEnd.ToString()))
            {
                // StartEnd requires both index 1 and index 2 to parse before it looks at index 3.
                if (values[1] != null)
                {
                    if (values[1] is string startTimeValue)
                    {
                        if (double.TryParse(startTimeValue, out double startTimeValueResult))
                        {

                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    
                    return false;
                }


                if (values[2] != null)
                {
                    if (values[2] is string endTimeValue)
                    {
                        if (double.TryParse(endTimeValue, out double endTimeValueResult))
                        {

                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                // Index 3 is checked under the same end-time-box flag as in the other options.
                if (isEnabledEndTimeTextBox)
                {
                    if (values[3] != null)
                    {
                        if (values[3] is string cycleValue)
                        {
                            if (double.TryParse(cycleValue, out double cycleValueResult))
                            {

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // All required fields parsed, e.g. "0" and "10", with any index 3 value when the
                // flag is off.
                return true;
            }
        }

        // Reached when there are not exactly five values, index 0 is not a string, index 4 is not
        // a bool, or the option matches none of the four handled branches.
        return false;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
