/*
 * Code-behind for the signal explorer view; the constructor only loads the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.Explorers.Signal.Views
{
    /// <summary>
    /// SignalExplorerView.xaml 的交互逻辑
    /// </summary>
    public partial class SignalExplorerView : UserControl
    {
        public SignalExplorerView()
        {
            InitializeComponent();
        }
    }
}
