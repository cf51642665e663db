/*
 * Code-behind for the mapping label edit view; it only loads the content defined in XAML.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid.Views
{
    /// <summary>
    /// MappingLabelEditView.xaml 的交互逻辑
    /// </summary>
    public partial class MappingLabelEditView : UserControl
    {
        public MappingLabelEditView()
        {
            InitializeComponent();
        }
    }
}
