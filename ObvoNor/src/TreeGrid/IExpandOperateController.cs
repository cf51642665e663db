namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 拓展操作的控制器
/// </summary>
public interface IExpandOperateController
{
    #region 方法

    /// <summary>
    /// 展开
    /// </summary>
    void Expand();

    /// <summary>
    /// 收拢
    /// </summary>
    void UnExpand();

    #endregion
}
