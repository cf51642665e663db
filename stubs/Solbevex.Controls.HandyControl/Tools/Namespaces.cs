// Stand-in for the namespaces Solbevex.Controls.HandyControl.Tools, .Command, .Helper and .Extensions:
// ObvoNor only imports them, so each holds one empty type for the namespace to exist.
namespace Solbevex.Controls.HandyControl.Tools
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Controls.HandyControl.Command
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Controls.HandyControl.Helper
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Controls.HandyControl.Extensions
{
    internal static class NamespaceDoc { }
}
