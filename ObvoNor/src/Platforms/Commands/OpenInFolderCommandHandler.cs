/*
 * Opens the system file explorer with the selected requirement or Tsfmu file or folder
 * highlighted. The path is chosen by item type, made absolute and checked to exist before the
 * explorer process is started. Any other selection, a blank path or a missing entry ends the
 * command without a message. Update enables the command only for exactly one selected item of
 * those four kinds.
 */
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Threading.Tasks;
using ObvoNor;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandHandler]
    public class OpenInFolderCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<OpenInFolderCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var selectedItem = IoC.Get<DocumentsToolBoxViewModel>().Explorer.SelectedItem as TreeItem;
            if (selectedItem == null)
            {
                return Task.CompletedTask;
            }

            // Any other tree item kind maps to null and is stopped by the blank-path check.
            var filePath = selectedItem switch
            {
                RequirementFolderItem requirementFolder => requirementFolder.FullPath,
                RequirementFileItem requirementFile => requirementFile.FullPath,
                TsfmuFolderItem tsfmuFolder => tsfmuFolder.FullPath,
                TsfmuFileItem tsfmuFile => tsfmuFile.FullPath,
                _ => null
            };

            if (string.IsNullOrWhiteSpace(filePath))
            {
                return Task.CompletedTask;
            }

            // A relative path is resolved against the current directory, and "." and ".." segments
            // are collapsed before the existence check.
            var normalizedPath = Path.GetFullPath(filePath);
            if (!File.Exists(normalizedPath) && !Directory.Exists(normalizedPath))
            {
                return Task.CompletedTask;
            }

            // The path is quoted so spaces do not split the argument; /select opens the parent
            // folder and highlights the item, for folders as well as files.
            Process.Start(AppFilePath.EXPLORER_PATH, "/select,\"" + normalizedPath + "\"");
            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            var explorer = viewModel.Explorer;
            command.Enabled = explorer.SelectedItems.Count == 1 &&
                (explorer.SelectedItem is RequirementFolderItem || explorer.SelectedItem is RequirementFileItem ||
                 explorer.SelectedItem is TsfmuFolderItem || explorer.SelectedItem is TsfmuFileItem);
        }
    }
}
