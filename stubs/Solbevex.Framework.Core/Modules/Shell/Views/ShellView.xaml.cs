// Plain stand-in for Solbevex.Framework.Core: the shell's view; each tool pane lists the tools of its location.
using System.Windows.Controls;
using System.Windows.Data;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;

namespace Solbevex.Framework.Core.Modules.Shell.Views;

public partial class ShellView : UserControl
{
    public ShellView()
    {
        InitializeComponent();
        DataContextChanged += (s, e) =>
        {
            if (e.NewValue is not IShell shell)
                return;
            LeftTools.ItemsSource = ToolsAt(shell, PaneLocation.Left);
            RightTools.ItemsSource = ToolsAt(shell, PaneLocation.Right);
            BottomTools.ItemsSource = ToolsAt(shell, PaneLocation.Bottom);
        };
    }

    private static ListCollectionView ToolsAt(IShell shell, PaneLocation location) =>
        new ListCollectionView((System.Collections.IList)shell.Tools) { Filter = t => ((ITool)t).PreferredLocation == location };
}
