/*
 * A tree item type that adds nothing to TreeItemBase beyond a parameterless constructor.
 */
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.Explorers.Project.Models
{
    public class RequirementTree : TreeItemBase
    {
        public RequirementTree()
        {

        }
    }
}
