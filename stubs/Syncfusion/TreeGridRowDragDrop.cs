// Stand-in for the row drag-and-drop and node types of Syncfusion.UI.Xaml.TreeGrid
// (TreeGridRowDragDropController, TreeGridRowDropEventArgs, DropPosition, TreeNode,
// TreeGridNodeContextMenuInfo). Dragged rows travel as an ObservableCollection<TreeNode> under the
// data format "TreeNodeCollection".
using System.Windows;

namespace Syncfusion.UI.Xaml.TreeGrid;

public enum DropPosition
{
    None,
    DropAbove,
    DropBelow,
    DropAsChild,
    Default
}

public class TreeNode
{
    public TreeNode(object item)
    {
        Item = item;
    }

    public object Item { get; }
}

public class TreeGridRowDropEventArgs : EventArgs
{
    public bool Handled { get; set; }

    public bool IsFromOutSideSource { get; init; }

    public DropPosition DropPosition { get; init; }

    public TreeNode TargetNode { get; init; }

    public IDataObject Data { get; init; }
}

public class TreeGridRowDragDropController
{
    public event EventHandler<TreeGridRowDropEventArgs> Drop;

    internal void RaiseDrop(object sender, TreeGridRowDropEventArgs args)
    {
        Drop?.Invoke(sender, args);
    }
}

public class TreeGridNodeContextMenuInfo
{
    public SfTreeGrid TreeGrid { get; internal set; }
}
