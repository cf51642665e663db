/*
 * Code-behind for the About view; the constructor loads its XAML through InitializeComponent and
 * adds no other logic.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.About.Views
{
    /// <summary>
    /// AboutView.xaml 的交互逻辑
    /// </summary>
    public partial class AboutView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
