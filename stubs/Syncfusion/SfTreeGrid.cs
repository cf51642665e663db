// Stand-in for Syncfusion.UI.Xaml.TreeGrid.SfTreeGrid: a plain WPF TreeView. Each row shows one
// cell per column (a template column's CellTemplate, else the item itself); the children of a row
// come from the property named by ChildPropertyName. One row is selected at a time; SelectedItems
// holds it. With AllowDraggingRows a row can be dragged; a drop of rows on a grid that allows drops
// raises RowDragDropController.Drop before the grid's own Drop event. A drop that no handler takes
// is left alone. No header row, virtualization, styling or animation.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Syncfusion.UI.Xaml.Grid;

namespace Syncfusion.UI.Xaml.TreeGrid;

public class SfTreeGrid : SfGridBase
{
    private const string RowDataFormat = "TreeNodeCollection";

    /// <summary>The grid a row drag started from, while that drag runs.</summary>
    private static SfTreeGrid dragSource;

    private string childPropertyName;
    private Point dragStart;
    private object pressedItem;

    public static readonly DependencyProperty ColumnsProperty =
        DependencyProperty.Register(nameof(Columns), typeof(TreeGridColumns), typeof(SfTreeGrid),
            new PropertyMetadata(null, OnColumnsChanged));

    public static new readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(SfTreeGrid),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));

    public SfTreeGrid()
    {
        Columns = new TreeGridColumns();
    }

    public event GridSelectionChangedEventHandler SelectionChanged;

    public TreeGridColumns Columns
    {
        get => (TreeGridColumns)GetValue(ColumnsProperty);
        set => SetValue(ColumnsProperty, value);
    }

    public string ChildPropertyName
    {
        get => childPropertyName;
        set
        {
            childPropertyName = value;
            BuildItemTemplate();
        }
    }

    public bool AutoGenerateColumns { get; set; }

    public new object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public ObservableCollection<object> SelectedItems { get; set; } = new ObservableCollection<object>();

    public bool AllowDraggingRows { get; set; }

    public DataTemplate RowDragDropTemplate { get; set; }

    public TreeGridRowDragDropController RowDragDropController { get; } = new TreeGridRowDragDropController();

    public ContextMenu ExpanderContextMenu { get; set; }

    public void ExpandAllNodes()
    {
        // Lays the grid out first so that rows of a just-set source have their containers.
        UpdateLayout();
        foreach (var item in Items)
            (ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem)?.ExpandSubtree();
    }

    public void CollapseAllNodes()
    {
        Collapse(this);
    }

    private static void Collapse(ItemsControl parent)
    {
        foreach (var item in parent.Items)
        {
            if (parent.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem container)
            {
                Collapse(container);
                container.IsExpanded = false;
            }
        }
    }

    private static void OnColumnsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var grid = (SfTreeGrid)d;
        if (e.OldValue is TreeGridColumns oldColumns)
            oldColumns.CollectionChanged -= grid.Columns_CollectionChanged;
        if (e.NewValue is TreeGridColumns newColumns)
            newColumns.CollectionChanged += grid.Columns_CollectionChanged;
        grid.BuildItemTemplate();
    }

    private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        BuildItemTemplate();
    }

    /// <summary>Builds the row template: one cell per column, children from ChildPropertyName.</summary>
    private void BuildItemTemplate()
    {
        var row = new FrameworkElementFactory(typeof(StackPanel));
        row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
        var columns = Columns?.ToList() ?? new List<TreeGridColumn>();
        if (columns.Count == 0)
            columns.Add(new TreeGridColumn());
        foreach (var column in columns)
        {
            var cell = new FrameworkElementFactory(typeof(ContentPresenter));
            cell.SetValue(MarginProperty, new Thickness(0, 0, 8, 0));
            cell.SetBinding(ContentPresenter.ContentProperty, new Binding());
            if (column is TreeGridTemplateColumn templateColumn && templateColumn.CellTemplate != null)
                cell.SetValue(ContentPresenter.ContentTemplateProperty, templateColumn.CellTemplate);
            if (!double.IsNaN(column.Width))
                cell.SetValue(WidthProperty, column.Width);
            row.AppendChild(cell);
        }
        var template = new HierarchicalDataTemplate { VisualTree = row };
        if (!string.IsNullOrEmpty(childPropertyName))
            template.ItemsSource = new Binding(childPropertyName);
        ItemTemplate = template;
    }

    protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
    {
        base.OnSelectedItemChanged(e);
        SetCurrentValue(SelectedItemProperty, e.NewValue);
    }

    private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((SfTreeGrid)d).Select(e.NewValue);
    }

    /// <summary>Selects the item's row when it is shown, and raises SelectionChanged.</summary>
    private void Select(object item)
    {
        if (!Equals(base.SelectedItem, item))
        {
            if (item == null)
            {
                if (FindContainer(this, base.SelectedItem) is TreeViewItem selected)
                    selected.IsSelected = false;
            }
            else if (FindContainer(this, item) is TreeViewItem container)
            {
                container.IsSelected = true;
            }
        }
        SelectedItems.Clear();
        if (item != null)
            SelectedItems.Add(item);
        SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs());
    }

    private static TreeViewItem FindContainer(ItemsControl parent, object item)
    {
        foreach (var child in parent.Items)
        {
            if (parent.ItemContainerGenerator.ContainerFromItem(child) is TreeViewItem container)
            {
                if (Equals(child, item))
                    return container;
                var found = FindContainer(container, item);
                if (found != null)
                    return found;
            }
        }
        return null;
    }

    /// <summary>The row that holds the element, or null.</summary>
    private static TreeViewItem RowOf(object element)
    {
        var d = element as DependencyObject;
        while (d != null && d is not TreeViewItem)
            d = d is Visual or Visual3D ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d);
        return d as TreeViewItem;
    }

    protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseRightButtonDown(e);
        if (RowOf(e.OriginalSource) is TreeViewItem row)
            row.IsSelected = true;
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseLeftButtonDown(e);
        dragStart = e.GetPosition(this);
        pressedItem = RowOf(e.OriginalSource)?.DataContext;
    }

    protected override void OnPreviewMouseMove(MouseEventArgs e)
    {
        base.OnPreviewMouseMove(e);
        if (!AllowDraggingRows || pressedItem == null || e.LeftButton != MouseButtonState.Pressed)
            return;
        var moved = e.GetPosition(this) - dragStart;
        if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
            Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            return;

        var nodes = new ObservableCollection<TreeNode> { new TreeNode(pressedItem) };
        pressedItem = null;
        dragSource = this;
        try
        {
            DragDrop.DoDragDrop(this, new DataObject(RowDataFormat, nodes), DragDropEffects.Copy | DragDropEffects.Move);
        }
        finally
        {
            dragSource = null;
        }
    }

    /// <summary>
    /// A drop of rows raises RowDragDropController.Drop: the target is the row under the mouse (none
    /// on empty space), the top quarter of a row drops above it, the bottom quarter below it, the
    /// rest as its child.
    /// </summary>
    protected override void OnPreviewDrop(DragEventArgs e)
    {
        base.OnPreviewDrop(e);
        if (!e.Data.GetDataPresent(RowDataFormat))
            return;

        TreeNode target = null;
        var position = DropPosition.None;
        if (RowOf(e.OriginalSource) is TreeViewItem row)
        {
            target = new TreeNode(row.DataContext);
            var header = row.Template?.FindName("PART_Header", row) as FrameworkElement ?? row;
            var y = e.GetPosition(header).Y;
            position = y < header.ActualHeight / 4 ? DropPosition.DropAbove
                : y > header.ActualHeight * 3 / 4 ? DropPosition.DropBelow
                : DropPosition.DropAsChild;
        }
        RowDragDropController.RaiseDrop(this, new TreeGridRowDropEventArgs
        {
            Data = e.Data,
            TargetNode = target,
            DropPosition = position,
            IsFromOutSideSource = dragSource != this
        });
    }
}
