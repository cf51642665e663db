/*
 * Code-behind for the file submit tip dialog, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// FileSubmitTipDialogView.xaml 的交互逻辑
/// </summary>
public partial class FileSubmitTipDialogView : UserControl
{
    public FileSubmitTipDialogView()
    {
        InitializeComponent();
    }
}
