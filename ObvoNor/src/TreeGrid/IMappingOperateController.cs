namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 映射操作的控制器
/// </summary>
public interface IMappingOperateController
{
    #region 属性

    /// <summary>
    /// 是否可以全局映射
    /// </summary>
    bool CanMappingGlobal { get; set; }

    /// <summary>
    /// 是否可以局部映射
    /// </summary>
    bool CanMappingLocal { get; set; }

    #endregion

    #region 方法

    /// <summary>
    /// 全局映射
    /// </summary>
    void MappingGlobal();

    /// <summary>
    /// 局部映射
    /// </summary>
    void MappingLocal();

    #endregion
}
