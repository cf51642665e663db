/*
 * Code-behind for the documents tool box, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// DocumentsToolBoxView.xaml 的交互逻辑
/// </summary>
public partial class DocumentsToolBoxView : UserControl
{
    public DocumentsToolBoxView()
    {
        InitializeComponent();
    }
}
