/*
 * Deletes the selected non-root requirement folder and all of its contents after the user
 * confirms. On success it removes the folder's tree node, refreshes the file status and offers a
 * knowledge-base rebuild. Only IO and access errors from the delete are caught. For those, the
 * file status is refreshed, the exception message is shown, and the tree node is kept. Other
 * exceptions are not caught here. Update enables the command for exactly one non-root folder, and
 * Run repeats that check because it reads the selection itself.
 */
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using System;
using System.Windows;
using System.Threading.Tasks;
using System.IO;
using ObvoNor;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandHandler]
    public class DeleteRequirementFolderCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<DeleteRequirementFolderCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            // The pattern short-circuits, so IsRoot is read only when the selection really is a
            // requirement folder.
            if (viewModel.Explorer.SelectedItem is not RequirementFolderItem folder || folder.IsRoot)
            {
                return Task.CompletedTask;
            }

            var result = TMessageBox.Show(PlatformsResources.MsgDeleteConfirm, 
                string.Format(PlatformsResources.MsgDeleteFolderConfirm, folder.Text), 
                MessageBoxButton.YesNo, 400, 260);
            if (result != MessageBoxResult.Yes)
            {
                return Task.CompletedTask;
            }

            // A folder already missing from disk leads to no delete, no node removal and no
            // refresh.
            if (Directory.Exists(folder.FullPath))
            {
                // Recursive delete; a locked file can throw partway, leaving the folder partly
                // removed, so the tree node stays and the file status is refreshed.
                try
                {
                    Directory.Delete(folder.FullPath, true);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    IoC.Get<IPlatformsService>().RefreshFileStatus();
                    // The confirmation title is reused for the error box, which offers only OK.
                    TMessageBox.Show(PlatformsResources.MsgDeleteConfirm, ex.Message,
                        MessageBoxButton.OK, 400, 260);
                    return Task.CompletedTask;
                }
                // Reached only when the recursive delete finished without an exception.
                viewModel.RemoveRequirementFolderNode(folder.FullPath);
                var platformsService = IoC.Get<IPlatformsService>();
                platformsService.RefreshFileStatus();
                KnowledgeBaseRebuildHelper.ShowTipAndRebuild();
            }

            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            var explorer = viewModel.Explorer;
            command.Enabled = explorer.SelectedItems.Count == 1 && 
                explorer.SelectedItem is RequirementFolderItem folder && !folder.IsRoot;
        }
    }
}
