/*
 * Shares leftover width among star-sized TreeGrid columns one column at a time, each in proportion
 * to its star ratio over the ratios still in the pool. If SetColumnWidth returns a width different
 * from the one requested, that column leaves the pool. The columns accepted since the previous cap
 * then go back into the pool with their ActualWidth refunded, so they are sized again against the
 * width that remains.
 */
using Syncfusion.UI.Xaml.TreeGrid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvoNor.Modules.TreeGrid.Controls
{
    /// <summary>
    /// 自定义的 TreeGrid 列自动调整器，用于根据可用空间调整列宽。
    /// </summary>
    /// <param name="treeGrid">要关联的 SfTreeGrid 控件实例，不能为 null。</param>
    public class TreeGridColumnSizerExt(SfTreeGrid treeGrid) : TreeGridColumnSizer(treeGrid)
    {
        /// <summary>
        /// 设置剩余列的宽度，根据剩余宽度和剩余列的数量调整列宽。
        /// </summary>
        /// <param name="remainingColumnWidth">剩余的可用列宽度。</param>
        /// <param name="remainingColumns">剩余的需要调整宽度的列的集合。</param>
        protected override void SetStarWidth(double remainingColumnWidth, IEnumerable<TreeGridColumn> remainingColumns)
        {
            var newRemainingColumns = new List<TreeGridColumn>();
            var columns = remainingColumns.ToList();
            var currentRemainingWidth = remainingColumnWidth;
            double extraWidth = 0;
            while (columns.Count > 0)
            {
                var isStarFixed = false;
                extraWidth = 0;
                var totalRatio = 0;
                columns.ForEach(e => totalRatio += StarRatio.GetColumnRatio(e));
                // Floor is applied before multiplying by the ratio, so remainders pass to later
                // columns. For example, with 301 and three ratio-1 columns, the widths are 100,
                // then floor(201/2)=100, then 101.
                var starWidth = Math.Floor(currentRemainingWidth / totalRatio);
                var column = columns.First();
                starWidth = starWidth * StarRatio.GetColumnRatio(column);

                var newWidth = SetColumnWidth(column, starWidth);
                // A requested width of 0 or less never counts as capped.
                bool isCapped = starWidth != newWidth && starWidth > 0;
                if (isCapped)
                {
                    isStarFixed = true;
                    columns.Remove(column);

                    // Re-queued columns go to the end of the list, so the remaining columns are
                    // sized before they are.
                    foreach (var c in newRemainingColumns)
                    {
                        if (!columns.Contains(c))
                        {
                            extraWidth += c.ActualWidth;
                            columns.Add(c);
                        }
                    }
                    newRemainingColumns.Clear();
                    currentRemainingWidth += extraWidth;
                }
                // The width actually applied is subtracted, not the one requested, so a cap
                // changes what is left for the other columns.
                currentRemainingWidth -= newWidth;
                if (!isStarFixed)
                {
                    columns.Remove(column);
                    if (!newRemainingColumns.Contains(column))
                        newRemainingColumns.Add(column);
                }
            }
        }
    }
}
