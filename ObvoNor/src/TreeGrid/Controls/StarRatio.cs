/*
 * Defines an integer attached property that any DependencyObject can carry, with static Get and
 * Set accessors so XAML can read and write it; objects that never set it read the metadata
 * default, 1.
 */
using System.Windows;
using ObvoNor.Resources;

namespace ObvoNor.Modules.TreeGrid.Controls
{
    /// <summary>
    /// 列星级宽度比
    /// </summary>
    public static class StarRatio
    {
        public static readonly DependencyProperty ColumnRatioProperty =
            DependencyProperty.RegisterAttached(ConstString.PropertyColumnRatio, typeof(int), typeof(StarRatio),
                                                new PropertyMetadata(1));
        public static int GetColumnRatio(DependencyObject obj)
        {
            return (int)obj.GetValue(ColumnRatioProperty);
        }

        public static void SetColumnRatio(DependencyObject obj, int value)
        {
            obj.SetValue(ColumnRatioProperty, value);
        }
    }
}
