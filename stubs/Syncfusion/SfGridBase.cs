// Stand-in for Syncfusion.UI.Xaml.Grid (SfGridBase, GridSelectionChangedEventArgs): the base of the
// tree grid is a plain WPF TreeView; the header row height is kept but no header row is drawn.

namespace Syncfusion.UI.Xaml.Grid;

public class SfGridBase : System.Windows.Controls.TreeView
{
    public double HeaderRowHeight { get; set; }
}

public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);

public class GridSelectionChangedEventArgs : EventArgs
{
}
