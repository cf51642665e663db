/*
 * Formats a bound DateTime as a short Chinese relative-time label, choosing the first bucket the
 * elapsed time fits, from minutes up to years; non-DateTime values yield an empty string.
 */
using System;
using System.Windows.Data;

namespace ObvoNor.Modules.MainWindow.Converters
{
    public class TimeAgoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is DateTime dateTime)
            {
                var now = DateTime.UtcNow;
                // Both times are compared in UTC; a future time gives a negative span and falls
                // into the first branch.
                var diff = now - dateTime.ToUniversalTime();

                if (diff.TotalMinutes < 1)
                    return "刚刚";

                if (diff.TotalHours < 1)
                    return $"{ (int)diff.TotalMinutes }分钟前";

                if (diff.TotalDays < 1)
                    return $"{ (int)diff.TotalHours }小时前";

                if (diff.TotalDays < 7)
                    return $"{ (int)diff.TotalDays }天前";

                if (diff.TotalDays < 30)
                    return $"{ (int)(diff.TotalDays / 7) }周前";

                // Months and years use fixed 30- and 365-day lengths, so 45 days gives 1 month and
                // 400 days gives 1 year.
                if (diff.TotalDays < 365)
                    return $"{ (int)(diff.TotalDays / 30) }个月前";

                return $"{ (int)(diff.TotalDays / 365) }年前";
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
