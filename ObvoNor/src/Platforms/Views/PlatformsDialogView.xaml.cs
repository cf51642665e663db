/*
 * Code-behind for the platforms dialog, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// PlatformsDialogView.xaml 的交互逻辑
/// </summary>
public partial class PlatformsDialogView : UserControl
{
    public PlatformsDialogView()
    {
        InitializeComponent();
    }
}
