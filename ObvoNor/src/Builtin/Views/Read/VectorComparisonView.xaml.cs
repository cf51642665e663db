/*
 * Code-behind that passes clicks on expected-value cells to ReadEditViewModel, which decides
 * whether a cell is selected or goes into editing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ObvoNor.Modules.Builtin.ViewModels;
using ObvoNor.Modules.Entities.TestCase.Step;

namespace ObvoNor.Modules.Builtin.Views.Read;

/// <summary>
///     VectorComparisonView.xaml 的交互逻辑
/// </summary>
public partial class VectorComparisonView : UserControl
{
    public VectorComparisonView()
    {
        InitializeComponent();
    }

    private void ValueCell_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (DataContext is not ReadEditViewModel viewModel)
        {
            return;
        }

        if (sender is not FrameworkElement { DataContext: ExpectedValueCell cell })
        {
            return;
        }

        // SelectExpectedValueCell runs on every click; editing starts when it returns true or on a
        // double click.
        if (viewModel.SelectExpectedValueCell(cell) || e.ClickCount > 1)
        {
            viewModel.EditExpectedValueCell(cell);
        }

        // Marking the click handled stops it from routing further up the element tree.
        e.Handled = true;
    }
}
