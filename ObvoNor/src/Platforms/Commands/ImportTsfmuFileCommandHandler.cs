/*
 * Run starts from the selected mapping folder and lets the user pick several mapping JSON files.
 * It copies each one into that folder, asks before overwriting an existing file, and collects the
 * target paths it actually wrote. Those paths then become tree nodes and the file status is
 * refreshed. IsJsonFileUpdated decides by file name which dependent views to flush, and only a
 * true result leads to the completeness check and the knowledge-base rebuild. Update enables the
 * command only for a single selected mapping folder, and Run checks the folder type again.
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
using System;
using System.Collections.Generic;
using System.Linq;
namespace ObvoNor.Modules.Platforms.Commands
{
    /// <summary>
    /// Imports mapping JSON files into the selected mapping folder and refreshes the views that
    /// depend on them.
    /// </summary>
    [CommandHandler]
    public class ImportTsfmuFileCommandHandler : Solbevex.Framework.Core.Framework.Commands.CommandHandlerBase<ImportTsfmuFileCommandDefinition>
    {
        public override Task Run(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            // Without a selected mapping folder there is no target path, so nothing happens; this
            // matches Update's type check but not its single-selection rule.
            if (viewModel.Explorer.SelectedItem is not TsfmuFolderItem tsfmuFolder)
            {
                return Task.CompletedTask;
            }

            var openFileDialog = new OpenFileDialog
            {
                Multiselect = true,
                Filter = AppFileExtension.JSON_FILE_MODULARIZATION_FILE_FILTER,
                Title = PlatformsResources.MsgImportJsonFile
            };

            // ShowDialog returns a nullable bool, and both cancel and close end the command with
            // nothing changed.
            if (openFileDialog.ShowDialog() != true)
            {
                return Task.CompletedTask;
            }

            bool anyFileCopied = false;
            List<string> copiedFilePaths = new();
            foreach (var sourceFilePath in openFileDialog.FileNames)
            {
                // A chosen file that no longer exists is skipped, so the rest of the batch still
                // copies.
                if (File.Exists(sourceFilePath))
                {
                    var fileName = Path.GetFileName(sourceFilePath);
                    // Only the bare file name is kept, so "C:\in\a.json" goes to
                    // "<folder>\a.json"; two chosen files with the same name land on one target,
                    // and the second prompts because the first now exists.
                    var targetPath = Path.Combine(tsfmuFolder.FullPath, fileName);

                    if (ShouldOverwriteFile(targetPath, fileName))
                    {
                        // Overwrite must be true here, because the prompt has already approved
                        // replacing an existing target and File.Copy would otherwise throw.
                        File.Copy(sourceFilePath, targetPath, true);
                        anyFileCopied = true;
                        copiedFilePaths.Add(targetPath);
                    }
                }
            }

            // If every file was declined or missing, nothing is refreshed.
            if (anyFileCopied)
            {
                // Distinct guards against adding the same node twice when paths differ only by
                // case.
                foreach (var copiedFilePath in copiedFilePaths.Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    // Each path is checked again before its node is added, so a file that is gone
                    // after copying gets no node.
                    if (File.Exists(copiedFilePath))
                    {
                        viewModel.AddTsfmuFileNode(copiedFilePath);
                    }
                }

                var platformsService = IoC.Get<IPlatformsService>();
                // The file status refreshes for any copied file, even when no known mapping name
                // matched.
                platformsService.RefreshFileStatus();

                // The knowledge-base rebuild and the completeness check run only when a known
                // mapping file was imported, unlike the other import and delete commands.
                if (IsJsonFileUpdated(copiedFilePaths))
                {
                    // The completeness check starts before the rebuild tip is shown.
                    TriggerCheckCompletenessIfNeeded(platformsService);
                    KnowledgeBaseRebuildHelper.ShowTipAndRebuild();
                }
            }

            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            var viewModel = IoC.Get<DocumentsToolBoxViewModel>();
            var explorer = viewModel.Explorer;
            command.Enabled = explorer.SelectedItems.Count == 1 && explorer.SelectedItem is TsfmuFolderItem;
        }

        private static bool ShouldOverwriteFile(string targetPath, string fileName)
        {
            // A target that does not exist yet needs no prompt.
            if (!File.Exists(targetPath))
            {
                return true;
            }

            // Only Yes approves; No or closing the box keeps the existing file and skips this
            // source.
            var result = TMessageBox.Show(PlatformsResources.MsgImportJsonFile, 
                string.Format(PlatformsResources.MsgFileExistsOverwrite, fileName), 
                MessageBoxButton.YesNo, 400, 260);
            return result == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Matches by file name only, case-insensitively. Each matching group flushes its views
        /// once, however many files hit it.
        /// </summary>
        private static bool IsJsonFileUpdated(IEnumerable<string> filePaths)
        {
            // Paths are reduced to distinct names, so "D:\m\X.json" and "E:\X.JSON" become one
            // entry.
            var jsonFileNames = filePaths
                .Select(Path.GetFileName)
                .Where(fileName => !string.IsNullOrWhiteSpace(fileName))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();

            bool anyChanged = false;
            if (jsonFileNames.Any(fileName => string.Equals(fileName, AppJsonDataDefine.JsonDocMappingFileName, StringComparison.OrdinalIgnoreCase)))
            {
                IoC.Get<Modules.Explorers.Library.ViewModels.LibraryExplorerViewModel>().Flush();
                anyChanged = true;
            }

            // The two groups are tested independently, so one import can flush both, and the
            // result is true if either matched.
            if (jsonFileNames.Any(fileName =>
                    string.Equals(fileName, AppJsonDataDefine.JsonAMDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(fileName, AppJsonDataDefine.JsonAPDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(fileName, AppJsonDataDefine.JsonFamDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(fileName, AppJsonDataDefine.JsonFzDocMappingFileName, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(fileName, AppJsonDataDefine.JsonFmDocMappingFileName, StringComparison.OrdinalIgnoreCase)))
            {
                IoC.Get<Modules.Explorers.Signal.ViewModels.SignalExplorerViewModel>().Flush();
                // The dialog is found by key among all registered dialogs; if there is no match or
                // the type differs, the cast gives null and the refresh is skipped.
                var eesPortDialog = IoC.GetAll<Modules.Builtin.IFuncDialog>().FirstOrDefault(c => c.Key.Equals(AppFuncDialogKeys.EesPort)) as Modules.Builtin.ViewModels.EesPortEditViewModel;
                eesPortDialog?.RefreshSignalTree();
                // This group also refreshes the start/stop port dialog's names, which the delete
                // command does not.
                var maStartStopEditDialog = IoC.GetAll<Modules.Builtin.IFuncDialog>().FirstOrDefault(c => c.Key.Equals(AppFuncDialogKeys.MAPortStartStop)) as Modules.Builtin.ViewModels.MAPortStartStopEditViewModel;
                maStartStopEditDialog?.UpdatePortNames();
                anyChanged = true;
            }

            return anyChanged;
        }

        /// <summary>
        /// Same as in the delete handler: restarts the check on the project folder and skips it
        /// when there is no workspace.
        /// </summary>
        private static void TriggerCheckCompletenessIfNeeded(IPlatformsService platformsService)
        {
            // A null DataContext yields a null path, which the next check treats as no workspace.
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
