/*
 * Copies files the user picks into the selected requirement folder, asking before each overwrite
 * of an existing file. The work runs in two passes over the picked names. The first pass copies
 * and records whether anything was copied. The second pass, run only if something was copied, adds
 * a tree node for each picked name whose target now exists. The file status refresh and the
 * rebuild offer then run once, not per file. Cancelling the dialog or declining every copy leaves
 * the tree and the status untouched.
 */
using Caliburn.Micro;
using Microsoft.Win32;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Platforms.Models.Documents;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using System.Windows;
using System.Threading.Tasks;
using System.IO;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandHandler]
    public class ImportRequirementFileCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<ImportRequirementFileCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            if (viewModel.Explorer.SelectedItem is not RequirementFolderItem requirementFolder)
            {
                return Task.CompletedTask;
            }

            var openFileDialog = new OpenFileDialog
            {
                Multiselect = true,
                Title = PlatformsResources.MsgImportFile
            };

            if (openFileDialog.ShowDialog() != true)
            {
                return Task.CompletedTask;
            }

            bool anyFileCopied = false;
            // Picked files that no longer exist are skipped without any message.
            foreach (var sourceFilePath in openFileDialog.FileNames)
            {
                if (File.Exists(sourceFilePath))
                {
                    var fileName = Path.GetFileName(sourceFilePath);
                    // The target keeps the source's file name. Two picked files with the same name
                    // would map to one target, so the second would prompt to overwrite the first.
                    var targetPath = Path.Combine(requirementFolder.FullPath, fileName);

                    if (ShouldOverwriteFile(targetPath, fileName))
                    {
                        // Overwrite is passed as true because ShouldOverwriteFile has already
                        // allowed it; without it, copying onto an existing target would throw.
                        File.Copy(sourceFilePath, targetPath, true);
                        anyFileCopied = true;
                    }
                }
            }

            if (anyFileCopied)
            {
                // A name whose overwrite was declined still has an existing target, so it is
                // passed to AddRequirementFileNode here as well.
                foreach (var sourceFilePath in openFileDialog.FileNames)
                {
                    if (File.Exists(sourceFilePath))
                    {
                        var fileName = Path.GetFileName(sourceFilePath);
                        var targetPath = Path.Combine(requirementFolder.FullPath, fileName);

                        if (File.Exists(targetPath))
                        {
                            viewModel.AddRequirementFileNode(targetPath);
                        }
                    }
                }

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
            command.Enabled = explorer.SelectedItems.Count == 1 && explorer.SelectedItem is RequirementFolderItem;
        }

        /// <summary>
        /// Returns true without a prompt when the target is absent. Otherwise it asks a yes/no
        /// question titled with the import-file string and returns true only on Yes.
        /// </summary>
        private static bool ShouldOverwriteFile(string targetPath, string fileName)
        {
            if (!File.Exists(targetPath))
            {
                return true;
            }

            var result = TMessageBox.Show(PlatformsResources.MsgImportFile, 
                string.Format(PlatformsResources.MsgFileExistsOverwrite, fileName), 
                MessageBoxButton.YesNo, 400, 260);
            return result == MessageBoxResult.Yes;
        }
    }
}
