/*
 * Code-behind for the mapping editor view, doing nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Parameters.Views;

/// <summary>
/// MappingEditorView.xaml 的交互逻辑
/// </summary>
public partial class MappingEditorView : UserControl
{
    public MappingEditorView()
    {
        InitializeComponent();
    }
}
