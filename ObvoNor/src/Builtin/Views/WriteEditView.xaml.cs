/*
 * Code-behind for the write-step editor; it only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Builtin.Views;

/// <summary>
///     WriteEditView.xaml 的交互逻辑
/// </summary>
public partial class WriteEditView : UserControl
{
    public WriteEditView()
    {
        InitializeComponent();
    }
}
