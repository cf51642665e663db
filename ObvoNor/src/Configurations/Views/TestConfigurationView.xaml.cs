/*
 * Code-behind for the test configuration view; the constructor only builds the XAML-defined UI and
 * adds no logic.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Configurations.Views
{
    /// <summary>
    /// TestConfigurationView.xaml 的交互逻辑
    /// </summary>
    public partial class TestConfigurationView : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TestConfigurationView()
        {
            this.InitializeComponent();
        }
    }
}
