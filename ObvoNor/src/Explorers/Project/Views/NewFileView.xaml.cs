/*
 * Code-behind of FileNewView; its constructor only loads the XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Explorers.Project.Views
{
    /// <summary>
    /// FileNewView.xaml 的交互逻辑
    /// </summary>
    public partial class FileNewView : UserControl
    {
        public FileNewView()
        {
            InitializeComponent();
        }
    }
}
