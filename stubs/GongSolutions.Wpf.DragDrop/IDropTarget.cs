// Stand-in for GongSolutions.Wpf.DragDrop (IDropTarget, IDropInfo, DropTargetAdorners): a drop
// handler is asked about a drag over its target and about the drop. No adorner is drawn.
using System.Windows;

namespace GongSolutions.Wpf.DragDrop;

public interface IDropTarget
{
    void DragOver(IDropInfo dropInfo);

    void Drop(IDropInfo dropInfo);
}

public interface IDropInfo
{
    object Data { get; }

    object TargetItem { get; }

    Type DropTargetAdorner { get; set; }

    DragDropEffects Effects { get; set; }
}

public static class DropTargetAdorners
{
    public static Type Highlight => typeof(HighlightAdorner);

    private sealed class HighlightAdorner
    {
    }
}
