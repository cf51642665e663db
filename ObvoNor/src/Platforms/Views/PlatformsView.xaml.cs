/*
 * Code-behind for the platforms view, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// PlatformsView.xaml 的交互逻辑
/// </summary>
public partial class PlatformsView : UserControl
{
    public PlatformsView()
    {
        InitializeComponent();
    }
}
