/*
 * Code-behind for the case editor control: the constructor builds the element tree declared in the
 * matching XAML.
 */
using Microsoft.Win32;
using SharpCompress.Common;
using Syncfusion.Licensing;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.ScrollAxis;
using Syncfusion.UI.Xaml.TreeGrid;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows;
using Solbevex.Framework.Core.Framework.Utilils;
using Solbevex.Framework.Core.Framework.Assets.Factories;
using ObvoNor.Modules.CaseEditor.EventAggregators;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.CaseEditor.ViewModels.Tools;
using System.Windows.Input;
using System.Printing;
using ObvoNor.Modules.Output.EventAggregators.DataFlow;
using ObvoNor.Framework.Assets.Encoding;

namespace ObvoNor.Modules.CaseEditor.Views
{
    public partial class CaseEditorView : UserControl
    {
        public CaseEditorView()
        {
            // Loads the compiled XAML and connects its named elements and declared event handlers.
            // It must run before any of those elements are used.
            InitializeComponent();
        }
         
        private void TreeGridRow_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
             
        }

        private void TreeGridRow_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
