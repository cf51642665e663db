namespace ObvoNor.Modules.TreeGrid;

/// <summary>
/// 全量树形节点使用的基本的操作接口
/// </summary>
public interface IOperateController
{
    #region 属性

    /// <summary>
    /// 是否可以进行编辑操作
    /// </summary>
    bool CanSave { get; set; }

    /// <summary>
    /// 是否可以进行重命名操作
    /// </summary>
    bool CanEdit { get; set; }

    /// <summary>
    /// 是否可以进行复制操作
    /// </summary>
    bool CanCopy { get; set; }

    /// <summary>
    /// 是否可以进行剪切操作
    /// </summary>
    bool CanCut { get; set; }

    /// <summary>
    /// 是否可以进行粘贴操作
    /// </summary>
    bool CanPaste { get; set; }

    /// <summary>
    /// 是否可以进行删除
    /// </summary>
    bool CanDelete { get; set; }

    #endregion

    #region 方法

    /// <summary>
    /// 进行编辑操作
    /// </summary>
    void Edit();

    /// <summary>
    /// 进行添加操作
    /// </summary>
    void Add();

    /// <summary>
    /// 执行删除操作
    /// </summary>
    void Delete();

    /// <summary>
    /// 进行复制操作
    /// </summary>
    void Copy();

    /// <summary>
    /// 进行剪切操作
    /// </summary>
    void Cut();

    /// <summary>
    /// 进行粘贴操作
    /// </summary>
    void Paste();

    #endregion
}
