/*
 * Code-behind of ProjectToolBoxView; the constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Explorers.Project.Views
{
    /// <summary>
    /// ProjectToolBoxView.xaml 的交互逻辑
    /// </summary>
    public partial class ProjectToolBoxView : UserControl
    {
        public ProjectToolBoxView()
        {
            InitializeComponent();
        }
    }
}
