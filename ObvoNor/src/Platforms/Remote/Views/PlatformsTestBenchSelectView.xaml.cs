/*
 * Code-behind for a WPF user control whose constructor only loads the compiled XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Solbevex.Modules.Output.Models;
using ObvoNor.Modules.Platforms.Remote.Controls;
using ObvoNor.Modules.Platforms.Remote.ViewModels;
using BaseUserControl = System.Windows.Controls.UserControl;

namespace ObvoNor.Modules.Platforms.Remote.Views
{
    /// <summary>
    /// PlatformsTestBenchSelectView.xaml 的交互逻辑
    /// </summary>
    public partial class PlatformsTestBenchSelectView : BaseUserControl
    {
        public PlatformsTestBenchSelectView()
        {
            InitializeComponent();
        }
    }
}
