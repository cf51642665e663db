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

/// <summary>Only the base of a sizer: nothing in this stand-in sizes columns or calls SetStarWidth.</summary>
public class TreeGridColumnSizer
{
    public TreeGridColumnSizer(SfTreeGrid treeGrid)
    {
    }

    protected virtual void SetStarWidth(double remainingColumnWidth, IEnumerable<TreeGridColumn> remainingColumns)
    {
    }

    protected double SetColumnWidth(TreeGridColumn column, double width)
    {
        column.Width = width;
        return column.ActualWidth;
    }
}
