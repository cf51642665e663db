/*
 * An explorer tree identified by the signal module's toolbar ID.
 */
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Signal.Models;

public class SignalTree : ExplorerTree
{
    public override string ID => UniqueID.Signal.GetToolBarsID();
}
