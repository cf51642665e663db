// Stand-in for the namespace Solbevex.Modules.Output.Models: ObvoNor only imports it, so it holds
// one empty type for the namespace to exist.
namespace Solbevex.Modules.Output.Models;

internal static class NamespaceDoc { }
