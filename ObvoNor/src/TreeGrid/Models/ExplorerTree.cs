using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid.Models
{
    /// <summary>
    /// 树浏览器根
    /// </summary>
    public abstract class ExplorerTree : TreeItemBase
    {
        /// <summary>
        /// 标识
        /// </summary>
        public abstract string ID { get; }
    }
}
