namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 用于获取当前选中节点的读写操作的控制器
/// </summary>
public interface IReadWriteOperateController
{
    #region 属性 

    /// <summary>
    /// 是否可以执行读取操作
    /// </summary>
    bool CanRead { get; set; }

    /// <summary>
    /// 是否可以执行写入操作
    /// </summary>
    bool CanWrite { get; set; }

    #endregion

    #region 方法

    /// <summary>
    /// 执行读取操作
    /// </summary>
    void Read();

    /// <summary>
    /// 执行写入操作
    /// </summary>
    void Write();

    #endregion
}
