namespace ObvoNor.Modules.Platforms.Models
{
    /// <summary>
    /// 工作台文件状态类型
    /// </summary>
    public enum FileStatusType
    {
        /// <summary>
        /// Workspace file status shown in the file status list. Implicit values follow this order.
        /// </summary>
        Change,     // 已变更
        New,        // 新增
        Delete      // 已删除
    }
}
