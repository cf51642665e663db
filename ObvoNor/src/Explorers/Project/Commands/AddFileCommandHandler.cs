/*
 * Creates a new file under the folder selected in the project explorer. For a case folder, while
 * the platform is connected and has a project, it creates a serialized test case filled with
 * platform metadata and custom fields; otherwise it creates a plain empty file. Run picks the
 * branch from the selected item and shows the FileNewViewModel dialog with tags built for that
 * branch. It then creates the file on disk and adds a tree item made by the folder to that folder.
 * Update enables the command only when exactly one explorer item is selected.
 */
using Caliburn.Micro;
using Masuit.Tools;
using Syncfusion.SfSkinManager;
using Syncfusion.Windows.Controls.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using ObvoNor.Framework;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.TreeGrid.Extensions;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Properties;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    using Resources = ObvoNor.Properties.Resources;

    [CommandHandler]
    public class AddFileCommandHandler : CommandHandlerBase<AddFileCommandDefinition>
    {
        /// <summary>
        /// Imported through MEF; supplies connection state, project, user, workspace path, test
        /// bench and the test type and custom field lookups used by the case branch.
        /// </summary>
        [Import]
        private IPlatformsService platformsService;

        public override async Task Run(Command command)
        {
            try
            {
                ExplorerViewModel explorer = IoC.Get<ProjectToolBoxViewModel>().Explorer;
                FileNewViewModel fileNew = IoC.Get<FileNewViewModel>();
                // The case branch is tried first; a case folder that fails the connection or
                // project check falls through to the plain branch only if it is also a FolderItem.
                if (explorer.SelectedItem is CaseFolderItem caseFolderItem && platformsService.DataContext.Connected && platformsService.DataContext.Project is not null)
                {
                    await AddCaseFileAsync(fileNew, caseFolderItem);
                    return;
                }

                if (explorer.SelectedItem is FolderItem folder)
                {
                    // The dialog's tag list comes from the selected folder, unlike the case
                    // branch, which builds tags from platform test types.
                    fileNew.FileTags = folder.GetFileTags();
                    if (await fileNew.ShowDialogAsync() == MessageBoxResult.OK)
                    {
                        var fileName = fileNew.FileName;
                        var newFilePath = Path.Combine(folder.FullPath, fileName);
                        try
                        {
                            // The checked path replaces the combined one, so the file created can
                            // differ from the name the user typed.
                            newFilePath = FileHelper.CheckFilePath(newFilePath, Resources.NewText);
                            // File.Create returns an open stream; the empty using block disposes
                            // it at once, leaving an empty file that is not held open.
                            using (File.Create(newFilePath))
                            {
                            }

                            // The folder itself builds the tree item for the new path; the item is
                            // then parented to the folder and added to its children.
                            var fileItem = folder.Create(newFilePath);
                            fileItem.Parent = folder;
                            if (fileItem is not null)
                            {
                                folder.Add(fileItem);
                            }
                        }
                        catch
                        {
                            // Any exception from the path check, file creation or tree update is
                            // shown in a message box instead of propagating.
                            TMessageBox.Show(Resources.AddFileText, Resources.MsgCannotCreateFile, MessageBoxButton.OK, 400, 260);
                        }
                    }

                    // Returning here ends the folder branch; a selection that is neither a
                    // qualifying case folder nor a FolderItem makes Run do nothing.
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Builds one dialog tag per platform test type, creates the file, gathers custom
            // fields behind a progress dialog and writes the test case as XML. The created file is
            // deleted if the field lookup times out, fails or throws.
            async Task AddCaseFileAsync(FileNewViewModel fileNew, CaseFolderItem caseFolderItem)
            {
                Solbevex.Controls.HandyControl.Controls.Dialog? dialog = null;
                FrameworkElement? host = null;
                string? token = null;
                List<PlatformsTestCaseCustomField>? list = null;
                PlatformsTestCaseInfo? caseInfo;
                string? extension;
                string newFilePath;
                // Each tuple is (type id, type name); an empty list stops the flow before any
                // dialog is shown.
                List<Tuple<string, string>>? types = await platformsService.GetTestTypesAsync();
                if (types.Count == 0)
                {
                    TMessageBox.Show(Resources.MsgAddCaseFile, Resources.MsgGetTestCaseTypesFailed, MessageBoxButton.OK, 400, 260);
                    return;
                }

                List<FileTag> tags = new();
                // Every tag shares the case file extension, tag text and icon, differing only in
                // TypeId and TypeName; two test types give the dialog two tags that differ only in
                // type.
                foreach (Tuple<string, string> type in types)
                {
                    tags.Add(new FileTag(FileExtensions.CaseFileExtension, Resources.CaseFileTag, ResourceHelper.GetIconString("x-tc"))
                    {
                        TypeId = type.Item1,
                        TypeName = type.Item2
                    });
                }

                fileNew.FileTags = tags;
                if (await fileNew.ShowDialogAsync() == MessageBoxResult.OK)
                {
                    // Despite its name, extension holds the whole entered file name, which is
                    // later stripped of its extension to form TestCaseName.
                    extension = fileNew.FileName;
                    newFilePath = Path.Combine(caseFolderItem.FullPath, extension);
                }
                else
                {
                    return;
                }

                try
                {
                    newFilePath = FileHelper.CheckFilePath(newFilePath, Resources.NewText);
                    using (File.Create(newFilePath))
                    {
                    }

                    // The test case starts with empty step, mapping, variable and attached field
                    // lists; only AttachedFields is filled below.
                    TestCase testCase = new TestCase();
                    testCase.TestSteps = new List<StepTreeItem>();
                    testCase.LocalMapping = new List<MappingLabelItem>();
                    testCase.LocalVariables = new List<VariableItem>();
                    testCase.AttachedFields = new List<PlatformsTestCaseFiledBase>();
                    // HyperLink replaces the workspace path inside the file path with
                    // AppConst.RepoDir and prefixes the project's RepoUrl. For workspace W and
                    // file W\a\b, the result is RepoUrl + RepoDir + "\a\b".
                    caseInfo = new PlatformsTestCaseInfo
                    {
                        TestCaseName = Path.GetFileNameWithoutExtension(extension),
                        TestCaseTypeId = fileNew.SelectedFileTag.TypeId,
                        TestCaseTypeName = fileNew.SelectedFileTag.TypeName,
                        CreateUser = platformsService.DataContext.User,
                        CreateTime = DateTime.Now.ToString(AppConst.DateTimeFormat),
                        HyperLink = platformsService.DataContext.TsProject.RepoUrl + newFilePath.Replace(platformsService.DataContext.WorkspacePath, AppConst.RepoDir),
                        UUID = Guid.NewGuid().ToString()
                    };
                    // The token ties the progress dialog to the main window host; without a host
                    // the dialog is shown with an empty token and nothing is registered.
                    token = Guid.NewGuid().ToString("n");
                    host = DialogHelper.GetMainWindowHost();
                    if (host != null)
                    {
                        Solbevex.Controls.HandyControl.Controls.Dialog.Register(token, host);
                    }

                    dialog = Solbevex.Controls.HandyControl.Controls.Dialog.Show<ProgressBarView>((host != null ? token : string.Empty)!);
                    list = new List<PlatformsTestCaseCustomField>();
                    try
                    {
                        // The field lookup runs on the thread pool and fills list. If the
                        // 60-second delay finishes first, the dialog closes, a timeout message
                        // shows and the created file is deleted.
                        Task<(bool, string)>? getFieldsTask = Task.Run<(bool, string)>(async () => await platformsService.InitializeCustomFiledAsync(caseInfo.TestCaseTypeId, list));
                        if (await Task.WhenAny(getFieldsTask, Task.Delay(TimeSpan.FromSeconds(60.0))) != getFieldsTask)
                        {
                            CloseDialog();
                            TMessageBox.Show(Resources.MsgAddCaseFile, PlatformsResources.MsgGetCustomFieldsTimeout, MessageBoxButton.OK, 500, 320);
                            File.Delete(newFilePath);
                            return;
                        }

                        (bool Success, string Message) result = await getFieldsTask;
                        // A failed lookup reports its Message through the formatted resource text
                        // and removes the created file.
                        if (!result.Success)
                        {
                            CloseDialog();
                            TMessageBox.Show(Resources.MsgAddCaseFile, string.Format(Resources.MsgGetCustomFieldsFailed, result.Message), MessageBoxButton.OK, 500, 320);
                            File.Delete(newFilePath);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        CloseDialog();
                        // Exceptions from the lookup are shown with message and stack trace, and
                        // the created file is removed.
                        TMessageBox.Show(Resources.MsgAddCaseFile, string.Format(Resources.MsgGetCustomFieldsException, ex.Message, ex.StackTrace), MessageBoxButton.OK, 600, 400);
                        File.Delete(newFilePath);
                        return;
                    }
                    finally
                    {
                        // CloseDialog therefore also runs after the early returns above; its
                        // IsClosed check keeps the dialog from being closed twice.
                        CloseDialog();
                    }

                    // Fields with an empty Id are skipped; if a field matches
                    // AppConst.Custom_BenchID, its Value becomes the current test bench's BenchId.
                    PlatformsTestCaseCustomField platformsBenchCustomField = list.FirstOrDefault((PlatformsTestCaseCustomField t) => !string.IsNullOrEmpty(t.Id) && t.Id.Equals(AppConst.Custom_BenchID));
                    if (platformsBenchCustomField != null)
                    {
                        platformsBenchCustomField.Value = platformsService.DataContext.TestBench.BenchId;
                    }

                    // The case info goes in before the custom fields, and the whole test case is
                    // written as XML over the empty file created earlier.
                    testCase.AttachedFields.Add(caseInfo);
                    testCase.AttachedFields.AddRange(list);
                    XmlSerialize<TestCase>.Write(testCase, newFilePath);
                    var testCaseItem = caseFolderItem.Create(newFilePath);
                    testCaseItem.Parent = caseFolderItem;
                    if (testCaseItem is not null)
                    {
                        caseFolderItem.Add(testCaseItem);
                    }

                    testCase = null;
                }
                catch
                {
                    // Any other failure after the path check, including serialization or tree
                    // update, ends with the cannot-create message.
                    TMessageBox.Show(Resources.MsgAddCaseFile, Resources.MsgCannotCreateFile, MessageBoxButton.OK, 400, 260);
                    return;
                }

                // Closes the progress dialog if still open and unregisters the token when a host
                // was registered; it is only called after dialog has been shown.
                void CloseDialog()
                {
                    if (!dialog!.IsClosed)
                    {
                        dialog!.Close();
                    }

                    if (host != null)
                    {
                        Solbevex.Controls.HandyControl.Controls.Dialog.Unregister(token!, host);
                    }
                }
            }
        }

        public override void Update(Command command)
        {
            // Both branches of Run act on the single SelectedItem, so the command is enabled only
            // for exactly one selection.
            command.Enabled = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItems.Count == 1;
        }
    }
}
