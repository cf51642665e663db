/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.MainWindow.Views
{
    public partial class ToolVisibilityView : UserControl
    {
        public ToolVisibilityView()
        {
            InitializeComponent();
        }
    }
}
