/*
 * Provides WPF binding converters for a bit-extraction editor: auto-complete suggestion lists,
 * validity background brushes, the confirm button's enabled state, a scroll-bar-aware margin and
 * the bit preview rows. Every validity decision delegates to BitExtractHelper's prefix constant,
 * IsValidVariableFormat and IsHexString, checked against the Text of each entry in
 * MetaDataModel.Variables. The three suggestion converters run the same logic, and each instance
 * keeps its own cached last result between calls. Every ConvertBack throws, so these converters
 * only work in one-way bindings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Models;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// AutoCompleteTextBox 的 ItemsSource：表达式需以 $$ 打头时列出 $$变量名。
    /// 输入框未以 $$ 打头或变量列表为空时返回空列表（不展示建议）。
    /// </summary>
    public class AutoCompleteTextBoxItemsSourceConverter : IMultiValueConverter
    {
        /// <summary>
        /// Holds the last filtered suggestion list. It is written only on the filtered path and is
        /// read whenever the third binding value is non-null, so it lives as long as this converter
        /// instance and is shared by every binding that uses that instance.
        /// </summary>
        private List<string>? _lastResult;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects exactly three values: the typed text, the metadata whose Variables supply
            // the names, and a third value that only acts as a null/non-null switch. Any other
            // shape yields a new empty list.
            if (values.Length == 3
                && values[0] is string inputText
                && values[1] is MetaDataModel metaData)
            {
                var suggestions = new List<string>();
                // Returns an empty list rather than null, so the suggestion drop-down stays empty
                // when nothing is typed, the text lacks the prefix, or there are no variables.
                if (string.IsNullOrEmpty(inputText))
                {
                    return suggestions;
                }
                if (!inputText.StartsWith(BitExtractHelper.TestExpressionPrefix))
                {
                    return suggestions;
                }
                if (!metaData.Variables.Any())
                {
                    return suggestions;
                }

                // A non-null third value with a cached result skips all rebuilding, so the list
                // returned is whatever the last filtered call produced, even if the text or
                // variables have changed since.
                if (values[2] is not null && _lastResult is not null)
                {
                    return _lastResult;
                }

                foreach (var variable in metaData.Variables)
                {
                    suggestions.Add($"{BitExtractHelper.TestExpressionPrefix}{variable.Text}");
                }

                // With a non-null third value and no cache yet, the full unfiltered list is
                // returned and nothing is cached.
                if (values[2] is not null)
                {
                    return suggestions;
                }

                // Keeps the names that begin with the typed text. With variables Speed and Spin,
                // prefix plus "Sp" keeps both, while prefix plus "Spe" keeps only prefix plus
                // "Speed".
                var result = suggestions.Where(p => p.StartsWith(inputText)).ToList();
                _lastResult = result;
                return result;
            }
            return new List<string>();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// ScrollBar 可见性转 Margin 右侧边距，避免滚动条遮挡右侧内阴影
    /// </summary>
    public class BitExtractScrollBarVisibilityToMarginConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Visible reserves the system vertical scroll bar width on the right. Hidden,
            // Collapsed or a non-Visibility value gives a zero margin.
            if (value is Visibility v && v == Visibility.Visible)
            {
                return new Thickness(0, 0, SystemParameters.VerticalScrollBarWidth, 0);
            }
            return new Thickness(0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 测试用表达式输入框的 ItemsSource：以 $$ 打头时列出 $$变量名
    /// </summary>
    public class BitExtractExpressionAutoCompleteTextBoxItemsSourceConverter : IMultiValueConverter
    {
        /// <summary>
        /// Cached per instance exactly as in AutoCompleteTextBoxItemsSourceConverter, whose flow
        /// this class repeats step for step.
        /// </summary>
        private List<string>? _lastResult;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3
                && values[0] is string inputText
                && values[1] is MetaDataModel metaData)
            {
                var suggestions = new List<string>();
                if (string.IsNullOrEmpty(inputText))
                {
                    return suggestions;
                }
                if (!inputText.StartsWith(BitExtractHelper.TestExpressionPrefix))
                {
                    return suggestions;
                }
                if (!metaData.Variables.Any())
                {
                    return suggestions;
                }

                // A non-null third value returns the cached list, or the unfiltered list when
                // nothing is cached yet.
                if (values[2] is not null && _lastResult is not null)
                {
                    return _lastResult;
                }

                foreach (var variable in metaData.Variables)
                {
                    suggestions.Add($"{BitExtractHelper.TestExpressionPrefix}{variable.Text}");
                }

                if (values[2] is not null)
                {
                    return suggestions;
                }

                // Filtering and caching happen together, so the cache always holds a
                // prefix-filtered list.
                var result = suggestions.Where(p => p.StartsWith(inputText)).ToList();
                _lastResult = result;
                return result;
            }
            return new List<string>();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 保存到上下文输入框：ItemsSource 与表达式输入框类似
    /// </summary>
    public class BitExtractSaveInAutoCompleteTextBoxItemsSourceConverter : IMultiValueConverter
    {
        /// <summary>
        /// Separate instance cache with the same flow as the other two suggestion converters, so
        /// suggestions for this box never reuse the expression box's cached list.
        /// </summary>
        private List<string>? _lastResult;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3
                && values[0] is string inputText
                && values[1] is MetaDataModel metaData)
            {
                var suggestions = new List<string>();
                if (string.IsNullOrEmpty(inputText))
                {
                    return suggestions;
                }
                if (!inputText.StartsWith(BitExtractHelper.TestExpressionPrefix))
                {
                    return suggestions;
                }
                if (!metaData.Variables.Any())
                {
                    return suggestions;
                }

                // Same short-circuit as above: a non-null third value returns the cached list if
                // one exists.
                if (values[2] is not null && _lastResult is not null)
                {
                    return _lastResult;
                }

                foreach (var variable in metaData.Variables)
                {
                    suggestions.Add($"{BitExtractHelper.TestExpressionPrefix}{variable.Text}");
                }

                if (values[2] is not null)
                {
                    return suggestions;
                }

                // Filters by the typed text and caches that filtered list for later calls with a
                // non-null third value.
                var result = suggestions.Where(p => p.StartsWith(inputText)).ToList();
                _lastResult = result;
                return result;
            }
            return new List<string>();
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 测试用表达式输入框：有效格式浅绿 #EAFFEA，无效浅红 #FFDDDD。
    /// 参数：原文输入，测试用上下文（绑定 MetaDataModel，用于变量列表）。
    /// </summary>
    public class BitExtractExpressionBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 2
                && values[0] is string expression
                && values[1] is MetaDataModel metaData)
            {
                // Prefixed text is judged only as a variable reference. A prefixed but invalid
                // reference falls through to the red brush and is never tried as hex.
                if (expression.StartsWith(BitExtractHelper.TestExpressionPrefix, StringComparison.Ordinal))
                {
                    // Validation compares against the variables' Text values, the same strings the
                    // suggestion converters append after the prefix.
                    var variables = metaData.Variables.Select(p => p.Text).ToList();
                    if (BitExtractHelper.IsValidVariableFormat(expression, variables))
                    {
                        return new SolidColorBrush(Color.FromRgb(0xEA, 0xFF, 0xEA)); // #EAFFEA
                    }
                }
                // 十六进制字符串格式也显示绿色
                else if (BitExtractHelper.IsHexString(expression))
                {
                    return new SolidColorBrush(Color.FromRgb(0xEA, 0xFF, 0xEA)); // #EAFFEA
                }
            }
            // Also reached when the binding does not supply exactly a string and a MetaDataModel.
            return new SolidColorBrush(Color.FromRgb(0xFF, 0xDD, 0xDD)); // #FFDDDD
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 保存到上下文输入框背景：有效 $$ 变量表达式为浅绿 #EAFFEA，否则浅红 #FFDDDD
    /// </summary>
    public class BitExtractSaveInBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 2
                && values[0] is string expression
                && values[1] is MetaDataModel metaData)
            {
                // Unlike the expression background, hex strings are not accepted here; only a
                // valid prefixed variable reference turns green.
                if (expression.StartsWith(BitExtractHelper.TestExpressionPrefix, StringComparison.Ordinal))
                {
                    var variables = metaData.Variables.Select(p => p.Text).ToList();
                    if (BitExtractHelper.IsValidVariableFormat(expression, variables))
                    {
                        return new SolidColorBrush(Color.FromRgb(0xEA, 0xFF, 0xEA)); // #EAFFEA
                    }
                }
            }
            return new SolidColorBrush(Color.FromRgb(0xFF, 0xDD, 0xDD)); // #FFDDDD
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 确认按钮可用：测试表达式与保存到上下文都满足条件时才启用
    /// </summary>
    public class BitExtractConfirmIsEnabledConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Values are ordered as test expression, save target, then metadata. A different count
            // or type disables the button.
            if (values.Length == 3
                && values[0] is string expression
                && values[1] is string saveIn
                && values[2] is MetaDataModel metaData)
            {
                // Empty inputs are rejected before any format check, so neither helper is ever
                // called with an empty string here.
                if (string.IsNullOrEmpty(expression) || string.IsNullOrEmpty(saveIn))
                {
                    return false;
                }

                // 测试表达式：以 $$ 开头需为有效变量格式；否则需为十六进制字符串格式
                if (expression.StartsWith(BitExtractHelper.TestExpressionPrefix, StringComparison.Ordinal))
                {
                    // Mirrors BitExtractExpressionBackgroundConverter, so the button is enabled
                    // only when that box would be green.
                    var variables = metaData.Variables.Select(p => p.Text).ToList();
                    if (!BitExtractHelper.IsValidVariableFormat(expression, variables))
                    {
                        return false;
                    }
                }
                else if (!BitExtractHelper.IsHexString(expression))
                {
                    // 非 $$ 开头且非十六进制字符串格式，禁用
                    return false;
                }

                // 保存到：必须为 $$变量 且有效
                if (!saveIn.StartsWith(BitExtractHelper.TestExpressionPrefix, StringComparison.Ordinal))
                {
                    return false;
                }

                // Rebuilt from the same Variables, so both checks see identical names. The save
                // target must pass the same rule as the save-in background.
                var saveInVariables = metaData.Variables.Select(p => p.Text).ToList();
                if (!BitExtractHelper.IsValidVariableFormat(saveIn, saveInVariables))
                {
                    return false;
                }

                // Reached only when the expression is a valid reference or hex string and the save
                // target is a valid prefixed reference.
                return true;
            }
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// 提取表达式预览：根据表达式与 metaData 得到全部预览行
    /// </summary>
    public class BitExtractPreviewRowsConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Fewer than five values gives no rows. Values beyond the fifth are ignored.
            if (values.Length < 5)
            {
                return new List<BitPreviewRowModel>();
            }
            var expression = values[0] as string ?? string.Empty;
            var metaData = values[1] as MetaDataModel;
            // Non-int indexes fall back to 0 and non-string texts to empty, so BuildPreviewRows
            // always gets non-null strings. metaData may still be null.
            var rowModelIndex = values[2] is int r ? r : 0;
            var cellIndex = values[3] is int c ? c : 0;
            var byte8ByteHexString = values[4] as string ?? string.Empty;
            return BitExtractHelper.BuildPreviewRows(expression, metaData, rowModelIndex, cellIndex, byte8ByteHexString);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
