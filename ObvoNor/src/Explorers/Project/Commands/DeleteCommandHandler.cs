/*
 * Deletes the project explorer's selected files and folders from disk and removes their nodes from
 * the tree, closing any open document for a deleted file. Case files must first pass
 * CanDeleteCaseFileAsync, and a folder whose delete throws shows the error; either failure keeps
 * the node and moves on to the next item. Update disables the command when any selected
 * file-system item has IsFixable set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandHandler]
    public class DeleteCommandHandler : CommandHandlerBase<DeleteCommandDefinition>
    {
        public override async Task Run(Command command)
        {
            var explorerVm = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            // The selection is copied first, so the loop walks a fixed list even if the removals
            // below alter SelectedItems.
            foreach (var item in explorerVm.SelectedItems.ToList())
            {
                var parent = item.Parent;
                if (parent == null || !parent.Children.Any()) continue;
                if (item is FileItem fileItem)
                {
                    if (fileItem is CaseFileItem caseFileItem)
                    {
                        // Only case files are checked; a rejected one stays on disk and in the
                        // tree, and the returned reason is shown in the message box.
                        var (canDelete, reason) = await CanDeleteCaseFileAsync(caseFileItem);
                        if (!canDelete)
                        {
                            TMessageBox.Show(Resources.MsgDeleteCaseFile, reason, MessageBoxButton.OK, 400, 260);
                            continue;
                        }
                    }

                    // A file already missing from disk skips deletion and document closing but is
                    // still removed from the tree below.
                    if (File.Exists(fileItem.FullPath))
                    {
                        File.Delete(fileItem.FullPath);
                        DisposeDocument(fileItem.FullPath);
                    }
                }

                if (item is FolderItem fi)
                    if (Directory.Exists(fi.FullPath))
                    {
                        // A locked file stops the delete partway; the node stays and the next item
                        // is taken.
                        try
                        {
                            Directory.Delete(fi.FullPath, true);
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            TMessageBox.Show(Resources.MsgDeleteCaseFile, ex.Message, MessageBoxButton.OK, 400, 260);
                            continue;
                        }
                    }

                // Reached by deleted or already missing files and folders, and by items of neither
                // kind; only the continue paths above keep a node.
                parent.Children.Remove(item);
            }
        }

        public override void Update(Command command)
        {
            var vm = IoC.Get<ProjectToolBoxViewModel>();
            var flag = false;
            // One selected FileSystemItem with IsFixable true is enough to disable the command; an
            // empty selection leaves it enabled.
            foreach (var treeItemBase in vm.Explorer.SelectedItems)
                if (treeItemBase is FileSystemItem fileItem)
                {
                    if (!fileItem.IsFixable) continue;
                    flag = true;
                    break;
                }

            if (flag)
            {
                command.Enabled = false;
                return;
            }

            command.Enabled = true;
        }

        /// <summary>
        /// Matches the open PersistedDocument by exact, case-sensitive FilePath, clears its dirty
        /// flag, then asks the shell to close it without awaiting the close.
        /// </summary>
        private void DisposeDocument(string filePath)
        {
            var shell = IoC.Get<IShell>();
            var persistedDocument = shell.Documents.OfType<PersistedDocument>()
                .FirstOrDefault(e => e.FilePath.Equals(filePath));
            if (persistedDocument != null)
            {
                persistedDocument.IsDirty = false;
                shell.CloseDocumentAsync(persistedDocument);
            }
        }

        /// <summary>
        /// 判断用例文件能否删除：已关联需求或无法在平台端锁定时禁止删除。
        /// </summary>
        private async Task<(bool CanDelete, string Reason)> CanDeleteCaseFileAsync(CaseFileItem file)
        {
            // Nothing to check when there is no file, no path, or the file is already gone.
            if (file == null || string.IsNullOrEmpty(file.FullPath) || !File.Exists(file.FullPath))
                return (true, string.Empty);

            var platformsService = IoC.Get<IPlatformsService>();
            // Without a platform connection deletion is allowed and no lock is requested.
            if (!platformsService.DataContext.Connected)
                return (true, string.Empty);

            PlatformsTestCaseInfo platformsTestCase = null;
            try
            {
                var testCase = XmlSerialize<global::ObvoNor.Modules.Entities.TestCase.TestCase>.Read(file.FullPath);
                platformsTestCase = testCase?.AttachedFields?.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
            }
            catch
            {
                // A case file that cannot be read blocks deletion, and the message names the file
                // without its extension.
                return (false, string.Format(Resources.MsgReadCaseFailed, Path.GetFileNameWithoutExtension(file.FullPath)));
            }

            // Example: a case whose PlatformsTestCaseInfo lists two related requirements returns
            // false with MsgCaseNotDisassociated; an empty list, or no PlatformsTestCaseInfo at
            // all, lets the check continue.
            if (platformsTestCase?.RelatedRequirements != null && platformsTestCase.RelatedRequirements.Any())
                return (false, string.Format(Resources.MsgCaseNotDisassociated, Path.GetFileNameWithoutExtension(file.FullPath)));

            var openedEditor = IoC.Get<IShell>().Documents.OfType<CaseEditorViewModel>()
                .FirstOrDefault(e => e.FilePath == file.FullPath);
            // A file open in a case editor with EditEnable set is deletable without requesting a
            // new lock.
            if (openedEditor != null && openedEditor.EditEnable)
                return (true, string.Empty);

            var lockResult = await platformsService.TryLockTestCaseFileAsync(file.FullPath, platformsTestCase?.TestCaseId);
            // Deletion needs a result that succeeded, holds the lock and is not locked by another;
            // otherwise the service message is returned, or MsgLockCaseFileFailed when the result
            // is null or its message is empty.
            if (lockResult == null || !lockResult.Success || !lockResult.Locked || lockResult.LockedByOther)
                return (false, string.IsNullOrEmpty(lockResult?.Message) ? Resources.MsgLockCaseFileFailed : lockResult.Message);

            return (true, string.Empty);
        }
    }
}
