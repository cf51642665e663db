/*
 * Defines the Open Folder command and a handler that launches the program named by
 * AppRes.ExplorerExe on a folder taken from the project explorer. The selection picks the folder:
 * a folder item gives its own path, a file item gives its containing directory, and anything else
 * falls back to the first top-level tree node.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Threading;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class OpenFolderCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.OpenFolderText;
        public override string Text => Properties.Resources.OpenFolderText;
        public override string ToolTip => Properties.Resources.OpenFolderText;
    }

    [CommandHandler()]
    public class OpenFolderCommandHandler : CommandHandlerBase<OpenFolderCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var explorer = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            var path = string.Empty;
            if (explorer.SelectedItem is FolderItem folderItem)
            {
                path = folderItem.FullPath;
            }

            if (explorer.SelectedItem is FileItem fileItem)
            {
                path = Path.GetDirectoryName(fileItem.FullPath);
            }

            // Both no selection and a null from GetDirectoryName leave the path empty, and either
            // case falls back to the tree's first child.
            if (string.IsNullOrEmpty(path))
            {
                path = explorer.Tree.Children.First().FullPath;
            }

            var startInfo = new ProcessStartInfo(AppRes.ExplorerExe);
            // ArgumentList passes the path as one argument and quotes it when needed, so spaces in
            // folder names do not split it.
            startInfo.ArgumentList.Add(path);
            // The process is started without waiting for it.
            Process.Start(startInfo);
            return TaskUtility.Completed;
        }
    }
}
