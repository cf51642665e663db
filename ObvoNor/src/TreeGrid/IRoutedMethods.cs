using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 用于映射的方法
/// </summary>
public interface IMappingGlobalExecutable
{
    #region 方法

    /// <summary>
    /// 执行全局映射
    /// </summary>
    void ExecuteMappingGlobal(TreeItemBase node);

    #endregion
}

/// <summary>
/// 局部映射执行方法
/// </summary>
public interface IMappingLocalExecutable
{
    #region 方法

    /// <summary>
    /// 执行局部映射
    /// </summary>
    void ExecuteMappingLocal(TreeItemBase node);

    #endregion
}

/// <summary>
/// 读写操作的方法
/// </summary>
public interface IReadWriteExecutable
{
    #region 方法

    /// <summary>
    /// 执行读操作
    /// </summary>
    void ExecuteRead(TreeItemBase node);

    /// <summary>
    /// 执行写操作
    /// </summary>
    void ExecuteWrite(TreeItemBase node);

    #endregion
}
