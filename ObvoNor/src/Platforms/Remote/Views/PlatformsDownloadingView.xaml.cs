/*
 * Code-behind for a WPF user control; its constructor only loads the compiled XAML markup and adds
 * no logic.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Remote.Views
{
    /// <summary>
    /// PlatformsDownloadingView.xaml 的交互逻辑
    /// </summary>
    public partial class PlatformsDownloadingView : UserControl
    {
        public PlatformsDownloadingView()
        {
            InitializeComponent();
        }
    }
}
