// Stand-in for Syncfusion namespaces that ObvoNor imports but takes nothing from: each holds one
// empty type so that the namespace exists.
namespace Syncfusion.UI.Xaml.ScrollAxis
{
    internal static class NamespaceDoc { }
}

namespace Syncfusion.UI.Xaml.TreeView
{
    internal static class NamespaceDoc { }
}

namespace Syncfusion.Windows.Controls.Grid
{
    internal static class NamespaceDoc { }
}
