/*
 * Code-behind for the next step view, which only loads its XAML content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Views;

/// <summary>
/// PlatformsNextStep.xaml 的交互逻辑
/// </summary>
public partial class PlatformsNextStep : UserControl
{
    public PlatformsNextStep()
    {
        InitializeComponent();
    }
}
