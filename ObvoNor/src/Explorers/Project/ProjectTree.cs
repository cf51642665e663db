/*
 * A project explorer tree whose ID is the string "ProjectTree", taken from nameof.
 */
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project
{
    public class ProjectTree : ExplorerTree
    {
        public override string ID => nameof(ProjectTree);
    }
}
