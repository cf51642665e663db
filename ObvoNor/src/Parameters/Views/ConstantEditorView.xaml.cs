/*
 * Code-behind for the constant editor view, doing nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Parameters.Views;

/// <summary>
/// ConstantEditorView.xaml 的交互逻辑
/// </summary>
public partial class ConstantEditorView : UserControl
{
    public ConstantEditorView()
    {
        InitializeComponent();
    }
}
