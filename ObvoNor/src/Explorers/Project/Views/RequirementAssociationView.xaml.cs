/*
 * Code-behind of RequirementAssociationView; the constructor only builds the layout defined in
 * XAML through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.Explorers.Project.Views
{
    /// <summary>
    /// RequirementAssociationView.xaml 的交互逻辑
    /// </summary>
    public partial class RequirementAssociationView : UserControl
    {
        public RequirementAssociationView()
        {
            InitializeComponent();
        }
    }
}
