/*
 * Code-behind that themes the explorer view with Syncfusion's skin manager before loading its
 * XAML.
 */
using Syncfusion.SfSkinManager;
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.TreeGrid.Views
{
    /// <summary>
    /// ExplorerView.xaml 的交互逻辑
    /// </summary>
    public partial class ExplorerView : UserControl
    {
        public ExplorerView()
        {
            // This is set before InitializeComponent so the themed default styles reach the
            // controls created from the XAML.
            SfSkinManager.ApplyThemeAsDefaultStyle = true;
            SfSkinManager.SetTheme(this, new Theme("ThemeName"));
            InitializeComponent();
        }
    }
}
