// Plain stand-in for Solbevex.Framework.Core: IToolBars and the main toolbar tray.
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.ToolBars;
using Solbevex.Framework.Core.Modules.ToolBars.Models;

namespace Solbevex.Framework.Core.Modules.ToolBars;

public static class ToolBarDefinitions
{
    public static readonly ToolBarTrayDefinition MainToolBarTray = new ToolBarTrayDefinition();
}

public interface IToolBars
{
    IObservableCollection<ToolBarModel> Items { get; }

    bool Visible { get; set; }
}
