using System.ComponentModel.Composition;

namespace Solbevex.Application.Main.Modules.Startup.Models;

[Export(typeof(IBootStrapper))]
[Export]
public class FontIconBootstrapper : IBootStrapper
{
    #region Methods

    /// <summary>
    /// Does nothing, yet it is still discovered and invoked with the other startup steps.
    /// </summary>
    public virtual void Startup()
    {
    }

    #endregion
}
