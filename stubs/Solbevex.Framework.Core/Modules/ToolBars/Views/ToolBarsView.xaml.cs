// Plain stand-in for Solbevex.Framework.Core: the view of ToolBarsViewModel.
using System.Windows.Controls;

namespace Solbevex.Framework.Core.Modules.ToolBars.Views;

public partial class ToolBarsView : UserControl
{
    public ToolBarsView()
    {
        InitializeComponent();
    }
}
