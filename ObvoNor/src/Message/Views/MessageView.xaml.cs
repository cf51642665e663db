/*
 * Code-behind for a WPF user control whose content comes from its XAML markup.
 */
namespace ObvoNor.Modules.Message.Views
{
    using System.Windows.Controls;

    public partial class MessageView : UserControl
    {
        public MessageView()
        {
            // Builds the control from its XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
