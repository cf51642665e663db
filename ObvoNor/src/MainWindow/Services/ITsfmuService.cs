namespace ObvoNor.Modules.MainWindow.Services;

/// <summary>
/// .tsfmu 文件扫描服务
/// </summary>
public interface ITsfmuService
{
    /// <summary>
    /// 扫描资源目录下的所有子文件夹，找到最新更新的 .tsfmu 文件夹
    /// </summary>
    /// <param name="resourcesPath">资源目录路径（Resources）</param>
    /// <returns>最新的 .tsfmu 文件夹完整路径，没有则返回 null</returns>
    string FindLatestTsFmuFolder(string resourcesPath);
}
