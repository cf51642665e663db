/*
 * Code-behind for the constant editor dialog view; its constructor only loads the XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Parameters.Views;

/// <summary>
/// ConstantEditorDialogView.xaml 的交互逻辑
/// </summary>
public partial class ConstantEditorDialogView : UserControl
{
    public ConstantEditorDialogView()
    {
        InitializeComponent();
    }
}
