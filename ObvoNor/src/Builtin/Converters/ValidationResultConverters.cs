/*
 * WPF converters that turn validation state into a validity flag, tooltip text and a background
 * colour for editor cells. The single-value converters read a ValidationResult directly.
 * ReadExpectationValidationResultIsValidConverter uses that result only when the chosen read
 * expectation is numeric or Timer. The mapping-label converters take the entered name, the current
 * row item and a MetaDataModel, and flag the name when another entry in meta.Mappings has the same
 * Text. ValidationBrushes holds the shared frozen brushes used by
 * ValidationResultBackgroundConverter, and every ConvertBack here throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using ObvoNor.Modules.Builtin.Extensions.Expression;
using ObvoNor.Modules.Builtin.Extensions;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Converters
{
    #region 通用：ValidationResult 转背景色、提示文字、是否有效

    /// <summary>
    /// 将 ValidationResult 转换为控件是否有效（IsValid）
    /// </summary>
    public class ValidationResultIsValidConverter : IValueConverter
    {
        /// <summary>
        /// 将 ValidationResult 转换为控件是否有效（IsValid）
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a ValidationResult, including null, counts as invalid.
            return value is ValidationResult result && result.IsValid;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }


    /// <summary>
    /// 将 ValidationResult 转换为 ToolTip 文本（ErrorMessage）
    /// </summary>
    public class ValidationResultToolTipConverter : IValueConverter
    {
        /// <summary>
        /// 将 ValidationResult 转换为 ToolTip 文本（ErrorMessage）
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-result gives an empty tooltip rather than null.
            if (value is not ValidationResult result)
                return string.Empty;
            return result.ErrorMessage;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// 将 ValidationResult 转换为背景色：有效为浅绿，无效为浅红
    /// </summary>
    public class ValidationResultBackgroundConverter : IValueConverter
    {
        /// <summary>
        /// 将 ValidationResult 转换为背景色：有效为浅绿，无效为浅红
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the current background unchanged while the bound value is
            // not a result.
            if (value is not ValidationResult result)
                return Binding.DoNothing;
            // Returns the shared instances rather than creating a brush on each call.
            return result.IsValid ? ValidationBrushes.ValidBackgroundBrush : ValidationBrushes.InvalidBackgroundBrush;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
    #endregion

    #region ReadExpectation：值不能为空 + 数值型合法性（依赖变量类型 + ExpressionParser）

    /// <summary>
    /// ReadExpectation 模块专用：根据读取期望类型和具体值，计算该单元格的校验结果是否有效。
    /// values[0] = read_expectation（Text / Content），values[1] = readvalue（值表达式）
    /// </summary>
    public class ReadExpectationValidationResultIsValidConverter : IMultiValueConverter
    {
        /// <summary>
        /// ReadExpectation 模块专用：根据读取期望类型和具体值，计算该单元格的校验结果是否有效。
        /// values[0] = read_expectation（Text / Content），values[1] = readvalue（值表达式）
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string first value becomes null through the as cast and is then treated like
            // an empty expectation, which counts as valid.
            var readExpect = values.Length > 0 ? values[0] as string : string.Empty;
            // The second value is optional; when it is absent, a numeric expectation fails the
            // type check below and returns false.
            var valueParam = values.Length > 1 ? values[1] : null;

            // 若读取期望为空，视为该单元格当前未填写该字段，不参与数值校验
            if (string.IsNullOrWhiteSpace(readExpect))
                return true;

            // 只有数值类仅受 ReadExpectation 下拉选项控制，当前未选择数值类时不启用数值校验
            if (!SignalHelper.IsNumericType(readExpect) && !string.Equals(readExpect, AppConst.Type.Timer, StringComparison.OrdinalIgnoreCase))
                return true;

            // 当前已选择数值类，但 readvalue 没有校验结果时视为无效
            if (valueParam is not ValidationResult result)
                return false;

            // For example, expectation Timer with a failed result gives false, while expectation
            // text that is neither numeric nor Timer gives true whatever the value.
            return result.IsValid;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// 校验背景色画刷：有效为浅绿，无效为浅红
    /// </summary>
    internal static class ValidationBrushes
    {
        /// <summary>
        /// Each brush is built once and frozen, so one instance can be shared by every bound
        /// element and across threads, and can no longer be modified.
        /// </summary>
        private static Brush Freeze(byte r, byte g, byte b)
        {
            var brush = new SolidColorBrush(Color.FromRgb(r, g, b));
            brush.Freeze();
            return brush;
        }

        /// <summary>
        /// Both brushes are initialised once with the static class and reused by every
        /// ValidationResultBackgroundConverter call.
        /// </summary>
        internal static readonly Brush ValidBackgroundBrush = Freeze(234, 255, 234);   // 浅绿
        internal static readonly Brush InvalidBackgroundBrush = Freeze(255, 221, 221); // 浅红
    }

    #endregion

    #region Mapping Label 变量映射名称重复：多值校验

    /// <summary>
    /// 变量映射名称是否有效，防止与之前重复
    ///    当唯一的时候，为True
    ///    当重复的时候，为false
    /// </summary>
    public class LocalMappingValidConverter : IMultiValueConverter
    {
        /// <summary>
        /// 变量映射名称是否有效，防止与之前重复
        ///    当唯一的时候，为True
        ///    当重复的时候，为false
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Exactly four values are required (name, current row item, MetaDataModel and a
            // MappingLabelItem); any other count is invalid.
            if (values.Length == AppConst.Numeric.Integer4)
            {
                if (values[AppConst.Numeric.Integer0] is not string localName)
                    return false;

                // values[2] 必须为 MetaDataModel，否则无需校验
                if (values[AppConst.Numeric.Integer2] is not MetaDataModel meta)
                    return false;

                // A blank name is invalid even when no other mapping uses it.
                if (string.IsNullOrWhiteSpace(localName))
                    return false;

                // values[3] 必须为 MappingLabelItem，否则视为无效
                if (values[AppConst.Numeric.Integer3] is not MappingLabelItem)
                    return false;

                // If values[1] is null or of another type, no entry is excluded, so the row's own
                // mapping, when already in Mappings with this text, counts as a duplicate.
                var currentItem = values[AppConst.Numeric.Integer1] as MappingLabelItem;

                // 查找是否存在"文本相同且不是自己"的变量映射项
                var existingItem = meta.Mappings.FirstOrDefault(t => t != currentItem && t.Text == localName);
                // For example, with Mappings holding A (this row) and B, entering B finds the
                // other entry and returns false, while entering C returns true.
                return existingItem == null;
            }

            return false;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }

    #endregion

    #region Mapping Label 变量映射背景色：多值校验

    /// <summary>
    /// 校验单元格的背景色
    /// </summary>
    public class LocalMappingBackgroundConverter : IMultiValueConverter
    {
        /// <summary>
        /// 校验单元格的背景色
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Expects exactly three values (name, current item, MetaDataModel) and checks no
            // fourth item; any other count gets the invalid colour.
            if (values.Length == AppConst.Numeric.Integer3)
            {
                // Every rejection path builds a new, unfrozen brush from the Int255, Int221,
                // Int221 components on each call.
                if (values[AppConst.Numeric.Integer0] is not string localName)
                    return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int255, AppConst.Numeric.Int221, AppConst.Numeric.Int221));

                // values[2] 必须为 MetaDataModel，否则无法校验
                if (values[AppConst.Numeric.Integer2] is not MetaDataModel meta)
                    return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int255, AppConst.Numeric.Int221, AppConst.Numeric.Int221));

                if (string.IsNullOrWhiteSpace(localName))
                    return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int255, AppConst.Numeric.Int221, AppConst.Numeric.Int221));

                // values[1] 可能还在加载阶段为 null，此时按"正常"展示
                var currentItem = values[AppConst.Numeric.Integer1] as MappingLabelItem;

                // Uses the same duplicate rule as LocalMappingValidConverter: another entry with
                // identical Text, excluding the current item.
                var existingItem = meta.Mappings.FirstOrDefault(t => t != currentItem && t.Text == localName);
                if (existingItem != null)
                {
                    return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int255, AppConst.Numeric.Int221, AppConst.Numeric.Int221));
                }

                // Only a non-blank, unique name gets the Int234, Int255, Int234 brush.
                return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int234, AppConst.Numeric.Int255, AppConst.Numeric.Int234));
            }
            return new SolidColorBrush(Color.FromRgb(AppConst.Numeric.Int255, AppConst.Numeric.Int221, AppConst.Numeric.Int221));
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }

    #endregion

    #region Mapping Label 变量映射 Tooltip：多值校验

    /// <summary>
    /// 校验单元格的 Tooltip
    /// </summary>
    public class LocalMappingToolTipConverter : IMultiValueConverter
    {
        /// <summary>
        /// 校验单元格的 Tooltip
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Accepts three or more values; with fewer, a non-string name or no MetaDataModel, the
            // tooltip is empty.
            if (values.Length >= AppConst.Numeric.Integer3)
            {
                if (values[AppConst.Numeric.Integer0] is not string localName)
                    return string.Empty;

                // values[2] 必须为 MetaDataModel，否则无法校验
                if (values[AppConst.Numeric.Integer2] is not MetaDataModel meta)
                    return string.Empty;

                // A blank name gets the required-name message before any duplicate check.
                if (string.IsNullOrWhiteSpace(localName))
                    return Properties.Resources.ValMappingNameRequired;

                // 如果传入了第4个参数且不是有效的 MappingLabelItem，返回错误
                if (values.Length > AppConst.Numeric.Integer3 && values[AppConst.Numeric.Integer3] is not MappingLabelItem)
                    return Properties.Resources.ValMappingTargetRequired;

                // values[1] 可能为 null（行尚未完全加载），参与 != 判断时按"找不到自己"处理即可
                var currentItem = values[AppConst.Numeric.Integer1] as MappingLabelItem;

                // When a duplicate's Content is a SignalInfo, the message names that signal's
                // Source; a duplicate with other content gives an empty tooltip, even though the
                // validity and background converters still flag it.
                var existingItem = meta.Mappings.FirstOrDefault(t => t != currentItem && t.Text == localName);
                if (existingItem?.Content is SignalInfo signalInfo)
                {
                    return string.Format(Properties.Resources.ValMappingNameExists, signalInfo.Source);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }

    #endregion

    #region Mapping Label 变量映射名称备份：多值校验

    /// <summary>
    /// 变量映射名称是否有效，防止与之前重复
    ///    当唯一的时候，为True
    ///    当重复的时候，为false
    /// </summary>
    public class MappingLabelValidConverter : IMultiValueConverter
    {
        /// <summary>
        /// 变量映射名称是否有效，防止与之前重复
        ///    当唯一的时候，为True
        ///    当重复的时候，为false
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Exactly three values are required: the entered text, this row's signal source and a
            // MetaDataModel.
            if (values.Length == AppConst.Numeric.Integer3)
            {
                if (values[AppConst.Numeric.Integer0] is not string enterText)
                    return false;

                if (values[AppConst.Numeric.Integer1] is not string signalSource)
                    return false;

                // values[2] 必须为 MetaDataModel，否则无需校验
                if (values[AppConst.Numeric.Integer2] is not MetaDataModel meta)
                    return false;

                // Empty text is invalid, but whitespace-only text is not rejected here.
                if (string.IsNullOrEmpty(enterText))
                    return false;

                // Uses the first mapping whose Text equals the entered text, so later entries with
                // the same text are not examined.
                var model = meta.Mappings.FirstOrDefault(t => t.Text.Equals(enterText));
                if (model == null)
                {
                    return true;
                }

                var signalInfo = model.Content as SignalInfo;
                // A name already taken is still valid when it belongs to the same source; for
                // example, entering A with source S1 gives true if A maps to S1, and false if A
                // maps to S2.
                if (signalInfo != null && signalInfo.Source.Equals(signalSource))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// 不支持反向转换。
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
    }

    #endregion
}
