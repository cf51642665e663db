/*
 * Deletes the selected requirement or Tsfmu document file from disk after a yes/no prompt, then
 * removes its tree node, refreshes the file status and offers a knowledge-base rebuild. When the
 * deleted file's name matches a known mapping file name, the related explorer is flushed. In that
 * case the completeness check also restarts on the workspace's project folder. Update enables the
 * command for a single selection of those two file kinds, and Run checks the selection type again
 * on its own. IsJsonFileChanged both tests the name and performs the flush, so calling it has side
 * effects even though it looks like a query.
 */
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.IO;
using ObvoNor;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandHandler]
    public class DeleteDocumentFileCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<DeleteDocumentFileCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            // Folders and other tree items fail this pattern and end the command before any prompt
            // is shown.
            if (viewModel.Explorer.SelectedItem is not FileItem selectedItem)
            {
                return Task.CompletedTask;
            }

            if (selectedItem is not RequirementFileItem && selectedItem is not TsfmuFileItem)
            {
                return Task.CompletedTask;
            }

            var result = TMessageBox.Show(PlatformsResources.MsgDeleteConfirm, 
                string.Format(PlatformsResources.MsgDeleteFileConfirm, selectedItem.Text), 
                MessageBoxButton.YesNo, 400, 260);
            if (result != MessageBoxResult.Yes)
            {
                return Task.CompletedTask;
            }

            // If the file is already gone from disk, the tree node is kept and no refresh or
            // rebuild offer happens.
            if (File.Exists(selectedItem.FullPath))
            {
                // Only the bare name is compared with the mapping file names, so a mapping file
                // deleted from any folder counts as a change.
                var deletedFileName = Path.GetFileName(selectedItem.FullPath);
                File.Delete(selectedItem.FullPath);
                // The node is removed only after File.Delete returns, so a delete that throws
                // leaves the tree unchanged.
                viewModel.RemoveDocumentFileNode(selectedItem.FullPath);
                var platformsService = IoC.Get<IPlatformsService>();
                platformsService.RefreshFileStatus();
                // The rebuild prompt is answered before the mapping check runs, so any explorer
                // flush and case check happen after the user's choice.
                KnowledgeBaseRebuildHelper.ShowTipAndRebuild();

                if (IsJsonFileChanged(deletedFileName))
                {
                    TriggerCheckCompletenessIfNeeded(platformsService);
                }
            }

            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            var explorer = viewModel.Explorer;
            // Requires exactly one selected item; with several items selected the command is
            // disabled even if the focused item is a matching file.
            command.Enabled = explorer.SelectedItems.Count == 1 && 
                (explorer.SelectedItem is RequirementFileItem || explorer.SelectedItem is TsfmuFileItem);
        }

        /// <summary>
        /// The document mapping name flushes the library explorer. Any of the five other mapping
        /// names flushes the signal explorer and refreshes the EesPort dialog's signal tree.
        /// Comparison ignores case, so a name that differs only in letter case still matches; any
        /// other name returns false with no side effect.
        /// </summary>
        private static bool IsJsonFileChanged(string fileName)
        {
            if (string.Equals(fileName, AppJsonDataDefine.JsonDocMappingFileName, StringComparison.OrdinalIgnoreCase))
            {
                IoC.Get<Modules.Explorers.Library.ViewModels.LibraryExplorerViewModel>().Flush();
                return true;
            }

            if (string.Equals(fileName, AppJsonDataDefine.JsonAMDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(fileName, AppJsonDataDefine.JsonAPDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(fileName, AppJsonDataDefine.JsonFamDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(fileName, AppJsonDataDefine.JsonFzDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(fileName, AppJsonDataDefine.JsonFmDocMappingFileName, StringComparison.OrdinalIgnoreCase))
            {
                IoC.Get<Modules.Explorers.Signal.ViewModels.SignalExplorerViewModel>().Flush();
                // If no registered dialog has the EesPort key, or it is another type, the cast
                // yields null and the refresh is skipped.
                var eesPortDialog = IoC.GetAll<Modules.Builtin.IFuncDialog>().FirstOrDefault(c => c.Key.Equals(AppFuncDialogKeys.EesPort)) as Modules.Builtin.ViewModels.EesPortEditViewModel;
                eesPortDialog?.RefreshSignalTree();
                return true;
            }

            return false;
        }

        /// <summary>
        /// The check restarts on the project folder of the workspace, whichever mapping file
        /// changed. Without a workspace it does nothing.
        /// </summary>
        private static void TriggerCheckCompletenessIfNeeded(IPlatformsService platformsService)
        {
            // A null DataContext makes workspacePath null, which the next check treats the same as
            // an empty path.
            var workspacePath = platformsService.DataContext?.WorkspacePath;
            if (string.IsNullOrWhiteSpace(workspacePath))
            {
                return;
            }

            var caseCheckService = IoC.Get<Modules.Message.ICaseCheckService>();
            caseCheckService.Start(Path.Combine(workspacePath, Interface.Configurations.ProjectFolder));
        }
    }
}
