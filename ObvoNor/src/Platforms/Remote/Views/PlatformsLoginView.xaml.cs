/*
 * Code-behind for a WPF user control; its constructor only loads the compiled XAML markup.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Platforms.Remote.Views
{
    /// <summary>
    /// PlatformsLoginView.xaml 的交互逻辑
    /// </summary>
    public partial class PlatformsLoginView : UserControl
    {
        public PlatformsLoginView()
        {
            InitializeComponent();
        }
    }
}
