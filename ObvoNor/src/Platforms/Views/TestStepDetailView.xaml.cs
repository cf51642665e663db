/*
 * Code-behind for the test step detail view, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// TestStepDetailView.xaml 的交互逻辑
/// </summary>
public partial class TestStepDetailView : UserControl
{
    public TestStepDetailView()
    {
        InitializeComponent();
    }
}
