/*
 * Code-behind for the progress bar view, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// ProgressBarView.xaml 的交互逻辑
/// </summary>
public partial class ProgressBarView : UserControl
{
    public ProgressBarView()
    {
        InitializeComponent();
    }
}
