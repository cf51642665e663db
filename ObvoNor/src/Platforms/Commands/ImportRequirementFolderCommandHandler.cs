/*
 * Copies a chosen folder tree into the selected requirement folder, under a subfolder named after
 * the chosen folder. Relative paths are kept, and only files matching the embedded-resources
 * filter are taken. Missing target folders are created as needed, and each existing target file
 * asks for permission before being overwritten. Only paths that were actually copied get tree
 * nodes. After that, the file status refresh and the rebuild offer run once.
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
using System.Collections.Generic;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandHandler]
    public class ImportRequirementFolderCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<ImportRequirementFolderCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            if (viewModel.Explorer.SelectedItem is not RequirementFolderItem requirementFolder)
            {
                return Task.CompletedTask;
            }

            var folderDialog = new OpenFolderDialog();
            if (folderDialog.ShowDialog() != true)
            {
                return Task.CompletedTask;
            }

            string selectedFolderPath = folderDialog.FolderName;
            // An empty result or a folder that has vanished since it was chosen ends the command
            // quietly.
            if (string.IsNullOrWhiteSpace(selectedFolderPath) || !Directory.Exists(selectedFolderPath))
            {
                return Task.CompletedTask;
            }

            // Trailing separators are trimmed so GetFileName returns the last folder name, e.g.
            // "D:\Src\Specs\" gives "Specs". A drive root such as "D:\" trims to "D:", which gives
            // an empty name and stops at the next check.
            string selectedFolderName = Path.GetFileName(selectedFolderPath.TrimEnd('\\', '/'));
            if (string.IsNullOrWhiteSpace(selectedFolderName))
            {
                return Task.CompletedTask;
            }

            bool anyFileCopied = false;
            List<string> copiedFilePaths = new List<string>();
            // AllDirectories pulls in matching files from every subfolder, not only the top level.
            foreach (var sourceFilePath in Directory.GetFiles(selectedFolderPath, AppFileExtension.EMBEDDED_RESOURCES_FILE_FILTER, SearchOption.AllDirectories))
            {
                string relativePath = Path.GetRelativePath(selectedFolderPath, sourceFilePath);
                // Example: chosen "D:\Src\Specs" and file "D:\Src\Specs\a\x.docx" give relative
                // path "a\x.docx" and target "<requirement folder>\Specs\a\x.docx".
                string targetFilePath = Path.Combine(requirementFolder.FullPath, selectedFolderName, relativePath);
                string fileName = Path.GetFileName(sourceFilePath);
                // Holds the target file's directory, which must exist before File.Copy can write
                // into it.
                string sourceDirectoryPath = Path.GetDirectoryName(targetFilePath);

                if (!string.IsNullOrEmpty(sourceDirectoryPath) && !Directory.Exists(sourceDirectoryPath))
                {
                    // A directory created here is new, so its target file cannot exist yet and the
                    // overwrite check below passes without a prompt.
                    Directory.CreateDirectory(sourceDirectoryPath);
                }

                if (ShouldOverwriteFile(targetFilePath, fileName))
                {
                    File.Copy(sourceFilePath, targetFilePath, true);
                    // Only copied paths are recorded, so files whose overwrite was declined get no
                    // node call.
                    copiedFilePaths.Add(targetFilePath);
                    anyFileCopied = true;
                }
            }

            if (anyFileCopied)
            {
                foreach (var copiedFilePath in copiedFilePaths)
                {
                    viewModel.AddRequirementFileNode(copiedFilePath);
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
        /// Same rule as in the file import, but the prompt is titled with the import-folder string.
        /// </summary>
        private static bool ShouldOverwriteFile(string targetPath, string fileName)
        {
            if (!File.Exists(targetPath))
            {
                return true;
            }

            var result = TMessageBox.Show(PlatformsResources.MsgImportFolder, 
                string.Format(PlatformsResources.MsgFileExistsOverwrite, fileName), 
                MessageBoxButton.YesNo, 400, 260);
            return result == MessageBoxResult.Yes;
        }
    }
}
