/*
 * Code-behind for the switch-case editor; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Builtin.Views;

/// <summary>
///     SwitchCaseEditView.xaml 的交互逻辑
/// </summary>
public partial class SwitchCaseEditView : UserControl
{
    public SwitchCaseEditView()
    {
        InitializeComponent();
    }
}
