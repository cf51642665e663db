namespace ObvoNor.Modules.MainWindow.Services;

/// <summary>
/// 工程加载服务，统一处理工程路径的加载逻辑
/// </summary>
public interface IProjectLoaderService
{
    /// <summary>
    /// 关闭所有文档
    /// </summary>
    void CloseAllDocuments();

    /// <summary>
    /// 加载工程文件，同时加载资源目录下的 .tsfmu 和 .sig 文件
    /// </summary>
    void LoadProject(string projectPath);

    /// <summary>
    /// 加载资源目录下的 .tsfmu 和 .sig 文件（不加载工程）
    /// </summary>
    void LoadProjectResources(string resourcesPath);

    /// <summary>
    /// 加载信号配置
    /// </summary>
    void LoadSignal(string jsonFolder);

    /// <summary>
    /// 加载接口配置
    /// </summary>
    void LoadApi(string jsonFolder);
}
