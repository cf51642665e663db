/*
 * Extension checks that classify signal data-type names as numeric, string or array, plus two
 * checks that parse a text value as the .NET type a numeric name maps to. IsValidNumericValue and
 * NumericErrorToolTip take the same path: a blank check, a lookup in NumericDataTypeMap, then
 * Convert.ChangeType with the invariant culture. They differ only in returning a bool or a
 * message, which is empty when the value fits. The numeric and array name sets in the first checks
 * are the same ones ExpressionParser uses for $ variables.
 */
using System;
using System.Collections.Generic;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Extensions
{
    /// <summary>
    /// 信号操作帮助类
    /// </summary>
    public static class SignalHelper
    {
        /// <summary>
        /// 判断是否为数值类型
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>如果是数值类型返回true，否则返回false</returns>
        public static bool IsNumericType(this string dataType)
        {
            // The name is lower-cased before matching, so "INT32" and "Int32" both count as
            // numeric.
            switch (dataType.ToLower())
            {
                case "int8":
                case "int16":
                case "int32":
                case "sint32":
                case "int64":
                case "uint8":
                case "uint16":
                case "uint32":
                case "uint64":
                case "int":
                case "byte":
                case "word":
                case "dword":
                case "float":
                case "double":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 判断是否为字符串类型
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>如果是字符串类型返回true，否则返回false</returns>
        public static bool IsString(this string dataType)
        {
            // "String" and "STRING" match as well.
            return dataType.ToLower().Equals("string");
        }

        /// <summary>
        /// 判断是否为数组类型
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>如果是数组类型返回true，否则返回false</returns>
        public static bool IsArray(this string dataType)
        {
            // Only these four array names are recognised, in any letter case.
            switch (dataType.ToLower())
            {
                case "array-double":
                case "array-float":
                case "array-int16":
                case "array-int32":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 验证数值是否在指定数据类型的有效范围内
        /// </summary>
        /// <param name="value">要验证的数值</param>
        /// <param name="dataType">数据类型</param>
        /// <returns>如果数值有效返回true，否则返回false</returns>
        public static bool IsValidNumericValue(string value, string dataType)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(dataType))
                return false;

            // The lookup ignores case. An unmapped name such as "bool" fails before any parsing is
            // tried.
            if (!NumericDataTypeMap.TryGetValue(dataType.ToLower(), out var type))
                return false;

            try
            {
                // The converted value is discarded; only whether an exception occurs matters. For
                // uint8, "300" and "-1" both overflow and return false. "abc" is a format error,
                // and so is "1.5" for int32, since integer parsing rejects a decimal point. The
                // invariant culture keeps '.' as the decimal separator on every machine.
                Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (OverflowException) { return false; }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
        }

        /// <summary>
        /// 为没有通过验证的TextBox生成错误信息。
        /// </summary>
        /// <param name="value">TextBox的值。</param>
        /// <param name="dataType">数据类型</param>
        public static string NumericErrorToolTip(string value, string dataType)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(dataType))
                return Resources.ValContentRequired;

            // Same lookup as IsValidNumericValue, but each failure maps to its own message.
            if (!NumericDataTypeMap.TryGetValue(dataType.ToLower(), out var type))
                return Resources.ValUnknownDataType;

            try
            {
                Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
                // An empty string means the value is valid, so the caller has no error text to
                // show.
                return string.Empty;
            }
            catch (OverflowException) { return Resources.ValValueOutOfRange; }
            catch (FormatException) { return Resources.ValFormatError; }
            catch (InvalidCastException) { return Resources.ValTypeConversionInvalid; }
        }

        /// <summary>
        /// 数值类型数据映射表
        /// </summary>
        private static readonly Dictionary<string, Type> NumericDataTypeMap
            = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
            {
                { "uint8", typeof(byte) }, { "byte", typeof(byte) },
                { "uint16", typeof(ushort) }, { "word", typeof(ushort) },
                { "uint32", typeof(uint) }, { "dword", typeof(uint) },
                { "uint64", typeof(ulong) }, { "qword", typeof(ulong) },
                { "int8", typeof(sbyte) }, { "sint8", typeof(sbyte) },
                { "int16", typeof(short) }, { "sint16", typeof(short) },
                { "int32", typeof(int) }, { "sint32", typeof(int) }, { "int", typeof(int) },
                { "int64", typeof(long) }, { "sint64", typeof(long) }, { "long", typeof(long) },
                { "float", typeof(float) },
                { "double", typeof(double) },
                { "decimal", typeof(decimal) },
            };
    }
}
