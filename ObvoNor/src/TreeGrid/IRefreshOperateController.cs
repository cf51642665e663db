namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 刷新操作控制
/// </summary>
public interface IRefreshOperateController
{
    #region 方法

    /// <summary>
    /// 刷新
    /// </summary>
    void Flush();

    #endregion
}
