/*
 * Code-behind for the simple mapping editor view, doing nothing beyond loading its XAML.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid.Views
{
    /// <summary>
    /// SimpleMappingEditorView.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMappingEditorView : UserControl
    {
        public SimpleMappingEditorView()
        {
            InitializeComponent();
        }
    }
}
