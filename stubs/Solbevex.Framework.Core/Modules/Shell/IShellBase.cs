// Plain stand-in for Solbevex.Framework.Core: IShellBase, the shell as the main window holds it.
namespace Solbevex.Framework.Core.Modules.Shell;

public interface IShellBase
{
}
