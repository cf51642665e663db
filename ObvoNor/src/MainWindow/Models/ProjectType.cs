namespace ObvoNor.Modules.MainWindow.Models
{
    /// <summary>
    /// 项目类型：本地 / 远端
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// Implicit values follow declaration order, with Local as the default value 0.
        /// </summary>
        Local,
        Remote
    }
}
