namespace ObvoNor.Modules.TreeGrid.Models
{
    /// <summary>
    /// 树节点行
    /// </summary>
    public class ExplorerTreeItem
    {
    }
}
