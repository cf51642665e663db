/*
 * Code-behind for a WPF window; its constructor only loads the compiled XAML markup.
 */
using System.Windows;

namespace ObvoNor.Modules.Platforms.PreStartup.Views
{
    /// <summary>
    /// PreStartupView.xaml 的交互逻辑
    /// </summary>
    public partial class PreStartupView : Window
    {
        public PreStartupView()
        {
            InitializeComponent();
        }
    }
}
