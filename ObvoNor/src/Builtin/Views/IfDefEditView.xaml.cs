/*
 * Code-behind for a WPF user control that contains no logic; its content, layout and bindings come
 * from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MethodBoundaryAspect.Fody.Attributes;
using ObvoNor.Framework.Controls;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Views
{
    public partial class IfDefEditView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Loads the paired XAML markup.
        /// </summary>
        public IfDefEditView()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
