/*
 * A tree node for a mapping label whose Content starts as a new SignalInfo.
 */
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid.Models
{
    /// <summary>
    /// 标签配置
    /// </summary>
    public class LabelItem : TreeItem
    {
        public LabelItem()
        {
            this.Content = new SignalInfo();
        }
    }
}
