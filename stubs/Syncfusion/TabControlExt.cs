// Stand-in for Syncfusion.Windows.Tools.Controls.TabControlExt and TabItemExt: a plain WPF tab
// control and tab item.
using System.Windows.Controls;

namespace Syncfusion.Windows.Tools.Controls;

public class TabControlExt : TabControl
{
}

public class TabItemExt : TabItem
{
}
