/*
 * Code-behind for the mapping editor dialog view; its constructor only loads the XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Parameters.Views;

/// <summary>
/// MappingEditorDialogView.xaml 的交互逻辑
/// </summary>
public partial class MappingEditorDialogView : UserControl
{
    public MappingEditorDialogView()
    {
        InitializeComponent();
    }
}
