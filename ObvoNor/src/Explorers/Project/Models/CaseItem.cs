/*
 * Tree node for a linked test case, adding nothing to TreeItem.
 */
using ObvoNor.Modules.Explorers.Workspace.Models;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project.Models
{
    public class CaseItem:TreeItem
    {
       
       
    }
}
