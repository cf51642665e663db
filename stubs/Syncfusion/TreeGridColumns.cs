// Stand-in for the columns of Syncfusion.UI.Xaml.TreeGrid (TreeGridColumn, TreeGridTemplateColumn,
// TreeGridColumns, TreeGridColumnSizer): a column is drawn as one cell of each row, its width is
// the width it was given.
using System.Collections.ObjectModel;
using System.Windows;

namespace Syncfusion.UI.Xaml.TreeGrid;

public class TreeGridColumn : DependencyObject
{
    public string HeaderText { get; set; }

    public double Width { get; set; } = double.NaN;

    public double ActualWidth => double.IsNaN(Width) ? 0 : Width;
}

public class TreeGridTemplateColumn : TreeGridColumn
{
    public DataTemplate CellTemplate { get; set; }
}

public class TreeGridColumns : ObservableCollection<TreeGridColumn>
{
}

public class TreeGridColumnSizer
{
    protected SfTreeGrid TreeGrid { get; }

    public TreeGridColumnSizer(SfTreeGrid treeGrid)
    {
        TreeGrid = treeGrid;
    }

    /// <summary>Shares the remaining width equally between the remaining columns.</summary>
    protected virtual void SetStarWidth(double remainingColumnWidth, IEnumerable<TreeGridColumn> remainingColumns)
    {
        var columns = remainingColumns.ToList();
        foreach (var column in columns)
            SetColumnWidth(column, remainingColumnWidth / columns.Count);
    }

    protected double SetColumnWidth(TreeGridColumn column, double width)
    {
        column.Width = width;
        return column.ActualWidth;
    }
}
