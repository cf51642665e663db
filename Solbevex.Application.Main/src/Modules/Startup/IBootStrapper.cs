/*
 * Declares one synchronous, parameterless Startup method that returns no value.
 */
namespace Solbevex.Application.Main.Modules.Startup;

public interface IBootStrapper
{
    void Startup();
}
