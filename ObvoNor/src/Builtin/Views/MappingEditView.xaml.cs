/*
 * Code-behind for a WPF user control with no behaviour of its own; its layout and bindings live in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MethodBoundaryAspect.Fody.Attributes;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Views
{
    public partial class MappingEditView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Loads the paired XAML markup.
        /// </summary>
        public MappingEditView()
        {
            this.InitializeComponent();
        }

        #endregion        
    }
}
