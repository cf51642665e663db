/*
 * Maps the stored deviation-type text to a localised label for a drop-down and leaves other values
 * as they are; converting back returns the value unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ObvoNor;
using ObvoNor.Modules.Builtin.Extensions;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// 将偏差类型的 Text（无、绝对值）转换为显示文本，供下拉框 DisplayMemberPath 使用。
    /// </summary>
    public class DeviationTypeDisplayConverter : IValueConverter
    {
        /// <summary>
        /// 将偏差类型的 Text（无、绝对值）转换为显示文本，供下拉框 DisplayMemberPath 使用。
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value?.ToString();
            // Matches the None and Type20 constants exactly, while null and any other input return
            // the original object, not its string form.
            return text switch
            {
                AppConst.String.None => ObvoNor.Properties.Resources.NoneOption,
                AppConst.String.Type20 => ObvoNor.Properties.Resources.AbsoluteValue,
                _ => value
            };
        }

        /// <summary>
        /// 原样返回。
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
    }
}
