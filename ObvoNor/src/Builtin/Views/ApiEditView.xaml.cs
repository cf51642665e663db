/*
 * Code-behind for a WPF user control that marks its ApiEditViewModel data context whenever bound
 * text changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MethodBoundaryAspect.Fody.Attributes;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Builtin.ViewModels;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Views
{
    public partial class ApiEditView : UserControl
    {
        #region Constructors

        public ApiEditView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Wired from the XAML; it only ever sets the flag to true, and it does nothing when
        /// DataContext is null or another type.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DataContext is ApiEditViewModel apiMethodModel)
            {
                apiMethodModel.ArgumentDefaultValueChagned = true;
            }
        }

        #endregion
    }
}
