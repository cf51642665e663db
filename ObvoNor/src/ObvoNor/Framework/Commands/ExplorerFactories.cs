using Solbevex.Framework.Core.Core.Commands;

namespace ObvoNor.Framework.Commands
{
    public static class ToolBarFactory
    {
        /// <summary>
        /// Name of the project explorer toolbar.
        /// </summary>
        public static string CreateProjectToolBarModels() => MenuBarDefinitions.Explorer_Project_ContextBar;
    }

    public static class ExplorerContextMenuFactory
    {
        /// <summary>
        /// Key of the project explorer context menu bar.
        /// </summary>
        public static string CreateExplorerContextMenu() => MenuBarDefinitions.Explorer_Project_ContextBar;
    }
}
