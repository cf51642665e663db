using Solbevex.Framework.Core.Framework;

namespace ObvoNor.Modules.TreeGrid
{
    /// <summary>
    /// Keys of the tree-grid explorers' context menus.
    /// </summary>
    public static class Switch
    {
        /// <summary>
        /// Resource key of the context-menu style.
        /// </summary>
        public static object ContextMenuStyleKey => TMenuItem.ContextMenuStyle;

        public const string NodeDynamicContextMenuKey = "ExplorerContextMenu";
    }

    public static class ConstString
    {
        public const string PropertyColumnRatio = "ColumnRatio";
    }

    /// <summary>
    /// Folder names of a project: the remote projects and their code under the program folder, and
    /// the cache with its resources and cases inside a project; the same layout as the start page's.
    /// </summary>
    public static class Foldernames
    {
        public static string 远端项目 => MainWindow.ConstPath.Platform;
        public static string 代码 => MainWindow.ConstPath.Repos;
        public static string 缓存 => MainWindow.ConstPath.Project;
        public static string 资源 => MainWindow.ConstPath.Resources;
        public static string 用例 => MainWindow.ConstPath.CaseRepositories;
    }
}
