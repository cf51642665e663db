/*
 * Message context holding a list of int indexes, a tree item and a source file path; its base type
 * lets it sit in MessageItem.Context.
 */
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.Message.Models
{
    public class CaseContext : MessageContextBase
    {
        public List<int> Indexs { get; set; }
        public TreeItemBase Source { get; set; }

        public string SourceFile { get; set; }
    }
}
