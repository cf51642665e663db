// Plain stand-in for Solbevex.Framework.Core: CommandLineFacade.
using System.Runtime.InteropServices;

namespace Solbevex.Framework.Core.Framework.CommandLine;

public static class CommandLineFacade
{
    /// <summary>
    /// The process architecture as a folder name, e.g. "x64".
    /// </summary>
    public static string GetApplicationSystemArchitecture()
    {
        return RuntimeInformation.ProcessArchitecture.ToString().ToLowerInvariant();
    }
}
