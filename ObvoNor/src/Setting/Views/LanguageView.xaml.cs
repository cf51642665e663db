/*
 * Code-behind for the language settings view; it only loads the XAML-defined content.
 */
using System.Windows.Controls;

namespace ObvoNor.Modules.Setting.Views
{
    /// <summary>
    /// LanguageView.xaml 的交互逻辑
    /// </summary>
    public partial class LanguageView : UserControl
    {
        public LanguageView()
        {
            InitializeComponent();
        }
    }
}
