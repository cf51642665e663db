/*
 * Code-behind for a WPF user control that contains no logic; its layout and bindings are declared
 * in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MethodBoundaryAspect.Fody.Attributes;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Views
{
    public partial class ReadEditView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Loads the paired XAML markup.
        /// </summary>
        public ReadEditView()
        {
            this.InitializeComponent();
        }

        #endregion        
    }
}
