// Namespaces the first commit imports without using anything from them; declared so the imports resolve.
namespace ObvoNor.Modules.Serializable.Bindings { }
namespace ObvoNor.Modules.CaseEditor.EventAggregators { }
namespace ObvoNor.Modules.CaseEditor.Factories { }
namespace ObvoNor.Modules.Output.EventAggregators.DataFlow { }
namespace ObvoNor.Framework.Assets.Encoding { }
namespace ObvoNor.Modules.Views { }
namespace ObvoNor.Modules.Parameters.Application { }
namespace Utilities { }
