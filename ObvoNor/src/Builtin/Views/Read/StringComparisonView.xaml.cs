/*
 * Code-behind for the string comparison view; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Builtin.Views.Read;

/// <summary>
///     StringComparisonView.xaml 的交互逻辑
/// </summary>
public partial class StringComparisonView : UserControl
{
    public StringComparisonView()
    {
        InitializeComponent();
    }
}
