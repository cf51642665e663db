/*
 * Converts between a ReportFileType and an integer selection index for binding, using the enum's
 * underlying integer in both directions; an input of the wrong type falls back to index 0 or to
 * Docx.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ObvoNor.Modules.Configurations.Converters
{
    /// <summary>
    /// 报告文件类型转换器
    /// </summary>
    public class ReportFileTypeToSelectedIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Models.ReportFileType _reportType)
            {
                return (int)_reportType;
            }
            return 0;
        }

        /// <summary>
        /// An integer is cast straight to ReportFileType with no range check, so index order in the
        /// view must follow the enum's numeric values.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int _index)
            {
                return (Models.ReportFileType)_index;
            }
            return Models.ReportFileType.Docx;
        }
    }
}
