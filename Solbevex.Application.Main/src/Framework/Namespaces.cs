// Namespaces that ObvoNor imports without using anything from them: each holds one empty type so
// that it exists.
namespace Solbevex.Application.Main.Framework.Commands
{
    /// <summary>
    /// Internal and static with no members, so it adds nothing callable and nothing visible outside
    /// this assembly; each namespace below repeats the same type name without a clash, since each
    /// copy lives in its own namespace.
    /// </summary>
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Contexts
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Main
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Menus
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Modules
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Operation.Generic
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.Shell.Models
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Framework.ViewModels
{
    internal static class NamespaceDoc { }
}

namespace Solbevex.Application.Main.Modules.Workspace.MVVM.ViewModels
{
    /// <summary>
    /// This namespace sits under Modules rather than Framework, yet its empty type serves the same
    /// purpose as the others.
    /// </summary>
    internal static class NamespaceDoc { }
}
