/*
 * Code-behind of RenameView; its constructor only loads the XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Explorers.Project.Views
{
    /// <summary>
    /// RenameView.xaml 的交互逻辑
    /// </summary>
    public partial class RenameView : UserControl
    {
        public RenameView()
        {
            InitializeComponent();
        }
    }
}
