namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 插入操作控制器接口
/// </summary>
public interface IInsertOperateController
{
    #region 方法

    /// <summary>
    /// 在右侧新增一个节点
    /// </summary>
    void Insert();

    #endregion
}
