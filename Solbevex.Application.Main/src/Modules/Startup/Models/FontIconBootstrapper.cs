using System.ComponentModel.Composition;

namespace Solbevex.Application.Main.Modules.Startup.Models;

[Export(typeof(IBootStrapper))]
[Export]
public class FontIconBootstrapper : IBootStrapper
{
    #region Methods

    /// <summary>
    /// Registers the Lucide icon font, so FontIcon controls can draw its icons.
    /// </summary>
    public virtual void Startup()
    {
        new Goat.FontIcons.Lucide.FontIconResource().Load();
    }

    #endregion
}
