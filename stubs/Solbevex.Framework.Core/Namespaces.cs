// Plain stand-in for Solbevex.Framework.Core: namespaces of the library that ObvoNor imports but takes
// nothing from. Each holds one internal marker so that the namespace exists and those usings compile.
namespace Solbevex.Framework.Core.Controls.Dialog { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Adapters.Json { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Assets.Factories { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Assets.Models { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Docking { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Events { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Extensions { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Items { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.MainMenus { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Modules.EventAggregators { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Services.Abstraction { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.Utilils { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Framework.ValueConverters { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Modules.Documents.DocumentLayouts { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Modules.Menus { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Modules.Workspace { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.Utilities { internal static class NamespaceMarker { } }
namespace Solbevex.Framework.Core.ViewModels.Dialog.Messagebox { internal static class NamespaceMarker { } }
