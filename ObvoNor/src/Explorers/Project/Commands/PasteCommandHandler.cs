/*
 * Pastes clipboard items from the project explorer into the selected folder, moving them on a cut
 * and copying them otherwise. Update enables the command only for a single selection whose
 * category the clipboard service can paste. Run passes that category and folder to PasteImpl,
 * which reads the clipboard list and sends each file or folder to an overload of
 * PasteFromClipboardImpl. Both overloads do the file-system move or copy, then update the tree
 * items and attach the result to the target folder. For case files, PasteFile rewrites the
 * platform fields stored in the test-case XML to match the new path.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Threading;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using System.ComponentModel.Composition;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using System.Collections.Generic;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandHandler]
    public class PasteCommandHandler : CommandHandlerBase<PasteCommandDefinition>
    {
        [Import]
        private ClipboardService _clipboardService;

        /// <summary>
        /// Composed through MEF; PasteFile tolerates a null service or data context and then leaves
        /// pasted files unchanged.
        /// </summary>
        [Import]
        private IPlatformsService _platformsService;

        public override Task Run(Command command)
        {
            var selectItem = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItem;
            if (selectItem is null) return Task.CompletedTask;
            // The selected item's Category is the key the clipboard service uses to decide what
            // may be pasted here.
            var searchPath = selectItem.Category;

            // Run pastes only into a selected FolderItem; Update only ensures exactly one item is
            // selected.
            if (selectItem is not FolderItem selectFolder) return Task.CompletedTask;
            PasteImpl(searchPath, selectFolder);

            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            var expolerModel = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            if (expolerModel.SelectedItems.Count == 1)
            {
                // Exactly one item must be selected, and its Category is checked against the
                // clipboard content; PasteImpl repeats the same check before reading the data.
                command.Enabled = _clipboardService.CanPaste(expolerModel.SelectedItem.Category);
            }
            else
            {
                command.Enabled = false;
            }
        }

        private void PasteImpl(string searchCategory, FolderItem rootFolder)
        {
            // Repeats Update's check at the moment of the paste itself.
            if (!_clipboardService.CanPaste(searchCategory)) return;

            //尝试获取粘贴项目列表
            if (!_clipboardService.TryGetClipboardData(searchCategory, out var data)) return;
            var clipboardList = data.List;
            var isCut = data.IsCut;

            var targetFolder = rootFolder.FullPath;
            // Items that are neither FileItem nor FolderItem are skipped, and each pasted item
            // lands directly in rootFolder.
            foreach (var item in clipboardList)
            {
                if (item is FileItem fileItem)
                {
                    PasteFromClipboardImpl(fileItem, rootFolder, isCut);
                }
                if (item is FolderItem folderItem)
                {
                    PasteFromClipboardImpl(folderItem, rootFolder, isCut);
                }
            }
        }

        /// <summary>
        /// mergeType is the label handed to FileHelper.CheckFilePath for the destination. When it
        /// is null or empty it defaults to the cut or copy text, and folder merges pass the merge
        /// text instead.
        /// </summary>
        private void PasteFromClipboardImpl(FileItem fileItem, FolderItem folder, bool isCut, string mergeType = null)
        {
            var filePath = Path.Combine(folder.FullPath, fileItem.Text);
            if (isCut)
            {
                mergeType = string.IsNullOrEmpty(mergeType) ? Properties.Resources.CutText : mergeType;
                filePath = FileHelper.CheckFilePath(filePath, mergeType);
                // On a cut the same item object is moved: it leaves its old parent's Children here
                // and is added to folder at the end.
                fileItem.Parent.Children.Remove(fileItem);
                System.IO.File.Move(fileItem.FullPath, filePath);
                // Initialize sets Category to the extension; the item keeps the one its folder gave it.
                var category = fileItem.Category;
                fileItem.Initialize(filePath);
                fileItem.Category = category;
            }
            else
            {
                mergeType = string.IsNullOrEmpty(mergeType) ? Properties.Resources.CopyText : mergeType;
                filePath = FileHelper.CheckFilePath(filePath, mergeType);
                //复制文件
                System.IO.File.Copy(fileItem.FullPath, filePath);
                // A copy gets a fresh item created by the target folder, so the source item in the
                // tree is left as it was.
                fileItem = folder.Create(filePath);
            }

            // Platform fields are rewritten before the item is attached, using the final
            // destination path.
            PasteFile(fileItem, filePath, isCut);
            folder.Add(fileItem);
            fileItem.Parent = folder;
        }

        private void PasteFromClipboardImpl(FolderItem folderItem, FolderItem folder, bool isCut)
        {
            var category = folder.FullPath;
            var filePath = Path.Combine(category, folderItem.Text);
            // Cutting a folder onto its own location does nothing; the path comparison ignores
            // case.
            if (isCut && string.Equals(folderItem.FullPath, filePath, StringComparison.OrdinalIgnoreCase)) return;
            if (Directory.Exists(filePath))
            {
                // The destination already exists, so its tree item is looked up among the target's
                // children and becomes the target for the recursive merge.
                folder = folder.Children
                    .First(e => e.FullPath == filePath) as FolderItem;
                // Children are snapshotted into lists because cut pastes remove each child from
                // its parent's Children while these loops run.
                var theFileList = folderItem.Children.Where(e => e is FileItem).ToList();
                var theDirList = folderItem.Children.Where(e => e is FolderItem).ToList();
                foreach (var file in theFileList)
                {
                    PasteFromClipboardImpl((FileItem)file, folder, isCut, Properties.Resources.MergeText);
                }
                foreach (var dir in theDirList)
                {
                    PasteFromClipboardImpl((FolderItem)dir, folder, isCut);
                }
                if (isCut)
                {
                    // After a cut merge, the source directory and its tree item are removed.
                    FileHelper.DeleteFolder(folderItem.FullPath);
                    folderItem.Parent.Children.Remove(folderItem);
                }
            }
            else
            {
                if (isCut)
                {
                    // The cut path skips CheckFilePath, since this branch is reached only when no
                    // directory exists at the destination.
                    Directory.Move(folderItem.FullPath, filePath);
                    folderItem.Parent.Children.Remove(folderItem);
                    folderItem.Initialize(filePath);
                }
                else
                {
                    // A copy resolves its destination through CheckFilePath with the copy label,
                    // then builds a new CaseFolderItem and loads its children from disk.
                    filePath = FileHelper.CheckFilePath(filePath, Properties.Resources.CopyText);
                    FileHelper.CopyFileOrFolder(folderItem.FullPath, filePath);
                    folderItem = new CaseFolderItem(filePath);
                    folderItem.LoadChildren();
                }

                folder.Add(folderItem);
                folderItem.Parent = folder;
            }

        }

        private void PasteFile(FileItem fileItem, string filePath, bool isCut)
        {
            // Only case files are updated, and only while the platform is connected with a project
            // and a workspace path; otherwise the file stays as pasted.
            if (fileItem is not CaseFileItem) return;

            if (!(_platformsService?.DataContext?.Connected ?? false) ||
                _platformsService.DataContext.TsProject is null ||
                string.IsNullOrEmpty(_platformsService.DataContext.WorkspacePath))
            {
                return;
            }

            if (!File.Exists(filePath)) return;

            TestCase testCase;
            try
            {
                // A file that cannot be read as a TestCase is left unchanged, because the
                // exception is swallowed.
                testCase = XmlSerialize<TestCase>.Read(filePath);
            }
            catch
            {
                return;
            }

            // Only the first PlatformsTestCaseInfo among the attached fields is updated.
            var platformsField = testCase?.AttachedFields
                ?.OfType<PlatformsTestCaseInfo>()
                .FirstOrDefault();

            if (platformsField is null) return;

            var projectId = _platformsService.DataContext.TsProject.RepoUrl;
            var workspacePath = _platformsService.DataContext.WorkspacePath;
            // The link is the project's RepoUrl followed by the file path, with every occurrence
            // of the workspace path replaced by the value from Zj().
            var repoUrl = projectId + filePath.Replace(workspacePath, Tsp.AutoTest.StringExtensions.Zj());

            if (isCut)
            {
                // On a cut the case keeps its identity, and the file is rewritten only when the
                // link actually changes.
                if (!string.Equals(platformsField.HyperLink, repoUrl, StringComparison.Ordinal))
                {
                    platformsField.HyperLink = repoUrl;
                    XmlSerialize<TestCase>.Write(testCase, filePath);
                }

                return;
            }

            // A copy gets a new UUID, creation time, creator and name, and loses the source's
            // TestCaseId and TestCaseUri, so it carries none of the original's platform
            // identifiers.
            platformsField.HyperLink = repoUrl;
            platformsField.UUID = Guid.NewGuid().ToString();
            platformsField.TestCaseId = null;
            platformsField.TestCaseUri = null;
            platformsField.CreateTime = DateTime.Now.ToString(Tsp.AutoTest.StringExtensions.Aw());
            platformsField.CreateUser = _platformsService.DataContext.User;
            platformsField.TestCaseName = System.IO.Path.GetFileNameWithoutExtension(filePath);

            XmlSerialize<TestCase>.Write(testCase, filePath);
        }
    }
}
