/*
 * Pairs an IsCut flag with a list of tree items that starts empty.
 */
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.Explorers.Project.Models
{
    public class ClipboardData
    {
        public bool IsCut { get; set; }
        public IList<TreeItemBase> List { get; set; } = new List<TreeItemBase>();
    }
}
