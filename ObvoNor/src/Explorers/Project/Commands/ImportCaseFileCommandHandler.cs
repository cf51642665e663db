/*
 * Imports case XML files picked in an open-file dialog into the case folder selected in the
 * project explorer, checking each one first by parsing it as a TestCase. If the target name is
 * free, the file is copied and its tree node is added or refreshed. Then UpdatePlatformsInfo
 * rewrites the platform record inside the copy. If the target exists, it is overwritten only after
 * a Yes, keeps the existing file's attached fields, and any open editor for it is reloaded.
 * Failures are shown per file in message boxes and the loop moves on. Update enables the command
 * only for a single selected case folder.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using Microsoft.Win32;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.TreeGrid.Models;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.ValueConverters;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class ImportCaseFileCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.ImportText;
        public override string Text => Properties.Resources.ImportText;
        public override string ToolTip => Properties.Resources.ImportText;
        public override Uri IconSource => AppRes.Import;
    }

    [CommandHandler]
    public class ImportCaseFileCommandHandler : CommandHandlerBase<ImportCaseFileCommandDefinition>
    {
        /// <summary>
        /// Set by MEF composition and may stay null, which UpdatePlatformsInfo treats the same as a
        /// disconnected service.
        /// </summary>
        [Import]
        private IPlatformsService? _platformsService;

        /// <summary>
        /// All work, including every dialog, runs synchronously on the calling thread, so the
        /// returned task is already completed.
        /// </summary>
        public override Task Run(Command command)
        {
            // With nothing selected, or with a selection that is not a CaseFolderItem, the `as`
            // cast yields null and the command does nothing.
            var caseFolderItem = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItem as CaseFolderItem;
            if (caseFolderItem == null)
            {
                return Task.CompletedTask;
            }

            var openFileDialog = new OpenFileDialog
            {
                Title = Properties.Resources.ImportText,
                Multiselect = true,
                Filter = Properties.Resources.CaseFileTag + Constants.XmlFileExtension + Properties.FileExtensions.TsXml
            };

            // ShowDialog returns bool?, so only an explicit true continues; Cancel or closing the
            // dialog ends the command.
            if (openFileDialog.ShowDialog() != true)
            {
                return Task.CompletedTask;
            }

            // Paths that no longer exist are skipped without a message.
            foreach (var importedFilePath in openFileDialog.FileNames.Where(File.Exists))
            {
                var fileName = Path.GetFileName(importedFilePath);
                var targetPath = Path.Combine(caseFolderItem.FullPath, fileName);
                // A file already in the target folder would be copied onto itself, so it is
                // skipped. For example, C:\Cases\a.xml picked into folder c:\cases gives the same
                // target under the case-insensitive comparison.
                if (string.Equals(importedFilePath, targetPath, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                TestCase importedCase;
                try
                {
                    // Parsing acts as validation: a file that is not a readable TestCase is
                    // reported with full exception details and never copied.
                    importedCase = XmlSerialize<TestCase>.Read(importedFilePath);
                }
                catch (Exception ex)
                {
                    ShowImportDeserializeFailed(importedFilePath, ex);
                    continue;
                }

                // Overwrite path: the imported case is written over the target after merging,
                // rather than copying the file itself.
                if (File.Exists(targetPath))
                {
                    var confirm = TMessageBox.Show(
                        Properties.Resources.ImportText,
                        string.Format(Properties.Resources.MsgFileOverwriteConfirm, fileName),
                        MessageBoxButton.YesNo,
                        400,
                        260);
                    // Any answer other than Yes leaves the existing file untouched.
                    if (confirm != MessageBoxResult.Yes)
                    {
                        continue;
                    }

                    TestCase? existingCase;
                    try
                    {
                        // The existing file must parse too, because its attached fields are
                        // carried over; if it cannot be read, this file's import is abandoned.
                        existingCase = XmlSerialize<TestCase>.Read(targetPath);
                    }
                    catch (Exception ex)
                    {
                        ShowImportDeserializeFailed(targetPath, ex);
                        continue;
                    }

                    // The existing file's attached fields replace the imported ones, so the target
                    // keeps its own platform record. If the read returned null, the imported case
                    // ends with null fields.
                    importedCase.AttachedFields = existingCase?.AttachedFields;
                    try
                    {
                        XmlSerialize<TestCase>.Write(importedCase, targetPath);
                    }
                    catch (Exception writeEx)
                    {
                        TMessageBox.Show(
                            Properties.Resources.ImportText,
                            string.Format(Properties.Resources.MsgOverwriteFileFailed, fileName) +
                            string.Format(Properties.Resources.MsgFilePath, targetPath) +
                            string.Format(Properties.Resources.MsgExceptionType, writeEx.GetType().FullName) +
                            string.Format(Properties.Resources.MsgExceptionMessage, writeEx.Message) +
                            string.Format(Properties.Resources.MsgDetailedException, writeEx),
                            MessageBoxButton.OK,
                            600,
                            400);
                        continue;
                    }

                    // Only a node already in the tree is reinitialized here; this path never adds
                    // a node.
                    var existingFileItem = caseFolderItem.Children
                        .OfType<FileItem>()
                        .FirstOrDefault(e => string.Equals(e.FullPath, targetPath, StringComparison.OrdinalIgnoreCase));
                    existingFileItem?.Initialize(targetPath);

                    // An editor already showing the overwritten file has its dirty flag cleared
                    // and its content reloaded from disk. Wait makes the load finish before the
                    // loop continues.
                    var openedDocuments = IoC.Get<IShell>().Documents.OfType<CaseEditorViewModel>().ToList();
                    if (openedDocuments.Any(e => string.Equals(e.FilePath, targetPath, StringComparison.OrdinalIgnoreCase)))
                    {
                        var opened = openedDocuments.First(e => string.Equals(e.FilePath, targetPath, StringComparison.OrdinalIgnoreCase));
                        opened.IsDirty = false;
                        opened.Load(opened.FilePath).Wait();
                    }

                    // Overwritten targets skip both the copy below and UpdatePlatformsInfo.
                    continue;
                }

                try
                {
                    // The target did not exist at the check above, so overwrite=true only matters
                    // if it appeared in between.
                    File.Copy(importedFilePath, targetPath, true);
                    // The tree can already hold a node for this path even though the file was
                    // missing on disk; that node is then reinitialized instead of adding a
                    // duplicate.
                    if (!caseFolderItem.Children.OfType<FileSystemItem>().Any(e => string.Equals(e.FullPath, targetPath, StringComparison.OrdinalIgnoreCase)))
                    {
                        // When Create returns null, the file stays copied but no node is added and
                        // no platform record is rewritten.
                        var importedItem = caseFolderItem.Create(targetPath);
                        if (importedItem != null)
                        {
                            importedItem.Parent = caseFolderItem;
                            caseFolderItem.Add(importedItem);
                            UpdatePlatformsInfo(importedItem, targetPath);
                        }
                    }
                    else
                    {
                        var existingFileItem = caseFolderItem.Children.OfType<FileItem>().FirstOrDefault(e => string.Equals(e.FullPath, targetPath, StringComparison.OrdinalIgnoreCase));
                        if (existingFileItem != null)
                        {
                            existingFileItem.Initialize(targetPath);
                            UpdatePlatformsInfo(existingFileItem, targetPath);
                        }
                    }
                }
                catch
                {
                    // Any exception from copying, updating the tree or UpdatePlatformsInfo ends up
                    // here and is shown as a short message without exception details.
                    TMessageBox.Show(Properties.Resources.ImportText, string.Format(Properties.Resources.MsgImportFileFailed, fileName), MessageBoxButton.OK, 400, 260);
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Combines resource format strings into one message: file name, full path, exception type,
        /// exception message and the full exception text.
        /// </summary>
        private void ShowImportDeserializeFailed(string filePath, Exception ex)
        {
            TMessageBox.Show(
                Properties.Resources.ImportText,
                string.Format(Properties.Resources.MsgImportDeserializeFailed, Path.GetFileName(filePath)) +
                string.Format(Properties.Resources.MsgFilePath, filePath) +
                string.Format(Properties.Resources.MsgExceptionType, ex.GetType().FullName) +
                string.Format(Properties.Resources.MsgExceptionMessage, ex.Message) +
                string.Format(Properties.Resources.MsgDetailedException, ex),
                MessageBoxButton.OK,
                600,
                400);
        }

        /// <summary>
        /// Returns silently unless the node is a CaseFileItem, the platforms service is connected
        /// with a project and a non-empty workspace path, and the file exists.
        /// </summary>
        private void UpdatePlatformsInfo(FileItem fileItem, string filePath)
        {
            if (fileItem is not CaseFileItem ||
                _platformsService?.DataContext?.Connected != true ||
                _platformsService.DataContext.TsProject == null ||
                string.IsNullOrEmpty(_platformsService.DataContext.WorkspacePath) ||
                !File.Exists(filePath))
            {
                return;
            }

            TestCase importedCase;
            try
            {
                // The copied file is read back from its target path, so the record rewritten below
                // is the one now stored in the case folder.
                importedCase = XmlSerialize<TestCase>.Read(filePath);
            }
            catch (Exception ex)
            {
                TMessageBox.Show(
                    Properties.Resources.ImportText,
                    string.Format(Properties.Resources.MsgImportDeserializeFailedAfter, Path.GetFileName(filePath)) +
                    string.Format(Properties.Resources.MsgFilePath, filePath) +
                    string.Format(Properties.Resources.MsgExceptionType, ex.GetType().FullName) +
                    string.Format(Properties.Resources.MsgExceptionMessage, ex.Message) +
                    string.Format(Properties.Resources.MsgDetailedException, ex),
                    MessageBoxButton.OK,
                    600,
                    400);
                return;
            }

            // Only the first PlatformsTestCaseInfo among the attached fields is changed; a case
            // without one is left exactly as copied.
            var platformsInfo = importedCase?.AttachedFields?.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
            if (platformsInfo == null)
            {
                return;
            }

            // The link is the repository URL followed by the file path with the workspace path
            // replaced by AppConst.RepoDir. For example, workspace W and file W\cases\a.xml give
            // RepoUrl + RepoDir + \cases\a.xml.
            platformsInfo.HyperLink = _platformsService.DataContext.TsProject.RepoUrl + filePath.Replace(_platformsService.DataContext.WorkspacePath, AppConst.RepoDir);
            // A new UUID plus cleared id and URI mean the copy no longer carries the identity of
            // the case it came from.
            platformsInfo.UUID = Guid.NewGuid().ToString();
            platformsInfo.TestCaseId = null;
            platformsInfo.TestCaseUri = null;
            platformsInfo.CreateTime = DateTime.Now.ToString(Constants.DateTimeSwitchFormat);
            platformsInfo.CreateUser = _platformsService.DataContext.User;
            platformsInfo.TestCaseName = Path.GetFileNameWithoutExtension(filePath);
            // A write failure here is not caught locally and surfaces as Run's generic
            // import-failed message.
            XmlSerialize<TestCase>.Write(importedCase!, filePath);
        }

        public override void Update(Command command)
        {
            var explorer = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            // Requires exactly one selected item, and that item must be a case folder, which
            // matches the cast Run depends on.
            command.Enabled = explorer.SelectedItems.Count == 1 && explorer.SelectedItem is CaseFolderItem;
        }
    }
}
