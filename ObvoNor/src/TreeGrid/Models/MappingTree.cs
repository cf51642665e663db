/*
 * Root node of the mapping tree, identified by the fixed ID "MappingTree".
 */
namespace ObvoNor.Modules.TreeGrid.Models
{
    /// <summary>
    /// 映射配置
    /// </summary>
    public class MappingTree : ExplorerTree
    {
        public override string ID
        {
            get
            {
                return "MappingTree";
            }
        }
    }
}
