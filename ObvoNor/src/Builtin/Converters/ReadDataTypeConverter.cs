/*
 * Maps a raw signal data type name onto one of four read types. Every integer, byte and real/float
 * name becomes DOUBLE, STRING stays STRING, and the boolean variants become BOOL. Anything else
 * falls back to INT16, including null or non-string input.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ObvoNor.Helpers;
namespace ObvoNor.Modules.Builtin.Converters;
public class ReadDataTypeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is string str)
        {
            // The comparisons use the lower-cased text, so a constant holding upper-case letters
            // could never match.
            string type = str.ToLower();
            if (type == SignalDataTypes.UI8
                || type == SignalDataTypes.I32
                || type == SignalDataTypes.INT32
                || type == SignalDataTypes.INTEGER
                || type == SignalDataTypes.UINT32
                || type == SignalDataTypes.BYTE
                || type == SignalDataTypes.BYTE1
                || type == SignalDataTypes.BYTE2
                || type == SignalDataTypes.BYTE3
                || type == SignalDataTypes.REAL
                || type == SignalDataTypes.REAL3
                || type == SignalDataTypes.REAL6
                || type == SignalDataTypes.REAL32
                || type == SignalDataTypes.REAL64
                || type == SignalDataTypes.FLOAT)
            {
                return SignalDataTypes.DOUBLE;
            }
            if (type == SignalDataTypes.STRING)
            {
                return SignalDataTypes.STRING;
            }
            if (type == SignalDataTypes.BOOLEAN
                || type == SignalDataTypes.BOOLEAN16
                || type == SignalDataTypes.BOOLEAN32
                || type == SignalDataTypes.BOOLEAN16BIT)
            {
                return SignalDataTypes.BOOL;
            }
        }
        // Reached for unmatched names as well as non-string values, so an unknown type is read as
        // INT16 rather than rejected.
        return SignalDataTypes.INT16;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
