namespace ObvoNor.Modules.Message.Views
{
    using System.Windows.Controls;

    public partial class MessageView : UserControl
    {
        /// <summary>
        /// The markup declares no content, so this view is an empty control.
        /// </summary>
        public MessageView()
        {
            InitializeComponent();
        }
    }
}
