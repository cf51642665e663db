// Plain stand-in for Solbevex.Framework.Core: the shell's view; each tool pane lists the tools of its location,
// and a click into a pane makes its item the active layout item.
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
        // The pane the user clicks into holds the active layout item, as a docking manager's active
        // content does: tool commands act on the tool, document commands on the document.
        foreach (var pane in new[] { LeftTools, RightTools, BottomTools, Documents })
            pane.PreviewMouseDown += (s, e) =>
            {
                if (DataContext is IShell shell && ((TabControl)s).SelectedItem is ILayoutItem item)
                    shell.ActiveLayoutItem = item;
            };
    }

    private static ListCollectionView ToolsAt(IShell shell, PaneLocation location) =>
        new ListCollectionView((System.Collections.IList)shell.Tools) { Filter = t => ((ITool)t).PreferredLocation == location };
}
