/*
 * Code-behind for the report item edit dialog view; the constructor only builds the XAML-defined
 * UI and adds no logic.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Configurations.Views
{
    /// <summary>
    /// TestReportInfoEditView.xaml 的交互逻辑
    /// </summary>
    public partial class TestReportInfoEditView : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TestReportInfoEditView()
        {
            this.InitializeComponent();
        }
    }
}
