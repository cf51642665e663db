/*
 * Handles three user actions against the remote platform service: logging out, opening the
 * platform login dialog, and switching the active test bench. Each action first collects the dirty
 * case editors from the shell's documents and asks whether to save them. When a remote project has
 * pending file changes, logging out and switching also ask whether to submit before going on.
 * Remote calls run behind a progress dialog keyed to the main window host, which finally blocks
 * close and unregister. When a switch is cancelled or fails, _testBench is usually reset to the
 * data context's bench and a TestBench change is raised.
 */
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.MainWindow.Handlers;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Shared.HandyControlLib;
using ObvoNor.Properties;
using Resources = ObvoNor.Properties.Resources;
using ObvoNor.Modules.AIChat.Services;
using PlatformSdks;
using PlatformSdks.Model;
using GitFileResult = ObvoNor.Modules.Platforms.Models.GitFileResult;

namespace ObvoNor.Modules.Platforms.ViewModels
{
    public partial class PlatformsViewModel
    {
        /// <summary>
        /// 登出
        /// </summary>
        public async Task Logout()
        {
            //检查编辑中文件，询问是否需要提交已编辑的项目
            var shell = IoC.Get<IShell>();
            // 保存编辑文件
            var editingCases = shell.Documents.OfType<CaseEditorViewModel>().ToList();
            // Only dirty editors are kept, and this list is reused at the end to clear their dirty
            // flags before logging out.
            var dirtyCases = editingCases
                             .Where(e => e.IsDirty)
                             .ToList();
            // 1.判断文件是否需要保存
            if (dirtyCases.Any())
            {
                string msg = PlatformsResources.MsgSaveModifiedFiles;
                foreach (var dircase in dirtyCases)
                {
                    // Each file name goes on its own line: for dirty files a.case and b.case, the
                    // text gets a line break and a.case, then a line break and b.case.
                    msg += "\r\n" + Path.GetFileName(dircase.FilePath);
                }

                // Yes saves every listed file. No leaves the edits unsaved but goes on. Cancel
                // stops the logout before any submit.
                var result = TMessageBox.Show(PlatformsResources.MsgSaveFile, msg, MessageBoxButton.YesNoCancel, 500, 360);
                if (result == MessageBoxResult.Yes)
                {
                    // 保存文件
                    foreach (var editCase in dirtyCases)
                    {
                        // Each save is blocked on in turn, so all writes finish before the submit
                        // check below.
                        editCase.Save(editCase.FilePath).Wait();
                    }

                    // Emptying the list makes the later flag-reset loops skip the files that were
                    // just saved.
                    dirtyCases.Clear();
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            // 2.判断是否需要提交
            if (Platforms.DataContext.TsProject != null
               && (Platforms.FileStatuses.Any()
                   || Platforms.HasWorkspaceFileChanges))
            {
                // Asked only when a remote project is loaded and there are file statuses or
                // workspace changes. Cancel here matches neither branch, so no logout happens.
                var result = TMessageBox.Show(PlatformsResources.MsgSubmitFile, PlatformsResources.MsgFileChangedSubmit, MessageBoxButton.YesNoCancel, 500, 320);
                if (result == MessageBoxResult.Yes)
                {
                    // 显示遮罩+转圈进度对话框
                    string key = Guid.NewGuid().ToString(@"N");
                    // Without a main window host, no key is registered and the progress dialog is
                    // shown with an empty token.
                    var window = DialogHelper.GetMainWindowHost();
                    if (window != null)
                    {
                        // The fresh key ties the progress dialog to the main window host, and the
                        // finally block unregisters it again.
                        Dialog.Register(key, window);
                    }
                    
                    var progressDialog = Dialog.Show<ProgressBarView>(window != null ? key : string.Empty);
                    try
                    {
                        // Submits with an empty message, and logout goes ahead only when the
                        // result reports success.
                        var submitResult = await Platforms.SubmitAsync(string.Empty);
                        if (submitResult.Success)
                        {
                            // 提交成功，保存文件状态改为false
                            if (dirtyCases.Any())
                            {
                                foreach (var dirtyCase in dirtyCases)
                                {
                                    // Unsaved editors are marked clean just before logout, so they
                                    // no longer count as modified.
                                    dirtyCase.IsDirty = false;
                                }
                            }

                            Platforms.Logout();
                        }
                        else
                        {
                            // A failed submit keeps the user logged in and shows the returned
                            // message.
                            TMessageBox.Show(PlatformsResources.MsgLogoutSubmitFailed, submitResult.Message, MessageBoxButton.OK, 400, 260);
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception during submit is shown with its message and stack trace,
                        // and logout is skipped.
                        TMessageBox.Show(
                            PlatformsResources.MsgLogoutBeforeSubmitFailed,
                            string.Format(PlatformsResources.MsgLogoutSubmitException, ex.Message, ex.StackTrace),
                            MessageBoxButton.OK,
                            600,
                            400);
                    }
                    finally
                    {
                        // Checked first because the dialog may already be closed.
                        if (!progressDialog.IsClosed)
                        {
                            progressDialog.Close();
                        }

                        if (window != null)
                        {
                            Dialog.Unregister(key, window);
                        }
                    }
                }
                else if (result == MessageBoxResult.No)
                {
                    // No logs out without submitting, after any unsaved editors are marked clean.
                    if (dirtyCases.Any())
                    {
                        foreach (var dirtyCase in dirtyCases)
                        {
                            dirtyCase.IsDirty = false;
                        }
                    }

                    Platforms.Logout();
                }
            }
            else
            {
                // There is nothing to submit, so the user is logged out straight after the dirty
                // flags are cleared.
                if (dirtyCases.Any())
                {
                    foreach (var dirtyCase in dirtyCases)
                    {
                        dirtyCase.IsDirty = false;
                    }
                }

                Platforms.Logout();
            }
        }

        /// <summary>
        /// Opens the platform login dialog unless already connected. Because the method is async
        /// void, exceptions from the dialog are caught here.
        /// </summary>
        public async void OpenPlatformsDialog()
        {
            if (Platforms.DataContext.Connected)
            {
                return;
            }
            // 如果是本地项目，先提示保存文件并关闭项目
            if (Platforms.DataContext.IsLocalProject)
            {
                // 保存编辑文件
                var shell = IoC.Get<IShell>();
                // For a local project, dirty editors must be dealt with before the local project
                // is closed and replaced by the platform's default project.
                var cases = shell.Documents
                                 .OfType<CaseEditorViewModel>()
                                 .Where(e => e.IsDirty)
                                 .ToList();
                if (cases.Any())
                {
                    var msg = Resources.MsgUnsavedFilesConfirm;
                    foreach (var c in cases)
                    {
                        msg += "\r\n" + Path.GetFileName(c.FilePath);
                    }

                    // Cancel aborts. Yes saves every listed file. No goes on without saving.
                    var result = TMessageBox.Show(Resources.TipText, msg, MessageBoxButton.YesNoCancel, 500, 360);
                    if (result == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                    else if (result == MessageBoxResult.Yes)
                    {
                        // 保存文件
                        foreach (var caseEditor in cases)
                        {
                            caseEditor.Save(caseEditor.FilePath).Wait();
                        }
                    }
                }
                else
                {
                    // With nothing unsaved, the user must still confirm closing the local project,
                    // and any answer but OK aborts.
                    var result = TMessageBox.Show(Resources.TipText, Resources.MsgCloseLocalBeforeConnectAlm, MessageBoxButton.OKCancel, 400, 260);
                    // 取消
                    if (result != MessageBoxResult.OK)
                    {
                        return;
                    }
                }

                // 关闭打开的文档
                _projectLoader.CloseAllDocuments();
                // Once all documents are closed, the default project is loaded and the local flag
                // is cleared.
                Platforms.LoadDefaultProject();
                Platforms.DataContext.IsLocalProject = false;
            }

            try
            {
                var dlg = IoC.Get<IPlatFormsDialog>();
                dlg.Service = Platforms;
                dlg.Platform = Platforms.Platform;
                // The dialog opens at the login step and is awaited until it closes.
                dlg.SetShowMode(PlatformDialogStep.Login);
                await dlg.ShowDialogAsync();
                // The field is written directly, bypassing Set in the property, so the TestBench
                // change is raised by hand.
                _testBench = Platforms.DataContext.TestBench;
                NotifyOfPropertyChange(nameof(TestBench));
            }
            catch (Exception ex)
            {
                TMessageBox.Show(
                    PlatformsResources.MsgOpenAlmLoginFailed,
                    string.Format(PlatformsResources.MsgOpenAlmLoginException, ex.Message, ex.StackTrace),
                    MessageBoxButton.OK,
                    600,
                    400);
            }
        }

        /// <summary>
        /// Switches to the given bench in order: resolve unsaved edits, optionally submit pending
        /// changes, check out the matching project for the new bench, then update the data context.
        /// Returns at once when the bench is null or already current.
        /// </summary>
        public async void SwitchTestBenchAsync(TestBenchDto testBench)
        {
            if (testBench is null || testBench == Platforms.DataContext.TestBench || _testBench == Platforms.DataContext.TestBench)
            {
                return;
            }

            try
            {
                // Disables the bound view for the whole switch, and the outer finally re-enables
                // it on every path, including early returns.
                IsEanbled = false;
                bool canSwitch = false;
                // 检查是否有文件发生更改
                var shell = IoC.Get<IShell>();
                var cases = shell.Documents
                                 .OfType<CaseEditorViewModel>()
                                 .Where(e => e.IsDirty)
                                 .ToList();
                if (cases.Any())
                {
                    var msg = PlatformsResources.MsgSaveModifiedFiles;
                    foreach (var c in cases)
                    {
                        msg += "\r\n" + Path.GetFileName(c.FilePath);
                    }

                    var saveResult = TMessageBox.Show(PlatformsResources.MsgSaveFile, msg, MessageBoxButton.YesNoCancel, 500, 360);

                    // 取消
                    if (saveResult == MessageBoxResult.Cancel)
                    {
                        // Resetting _testBench and notifying puts the bound selection back on the
                        // current bench.
                        _testBench = Platforms.DataContext.TestBench;
                        NotifyOfPropertyChange(nameof(TestBench));
                        return;
                    }

                    if (saveResult == MessageBoxResult.Yes)
                    {
                        // 保存文件
                        foreach (var caseEditor in cases)
                        {
                            // Each save is awaited in turn before the pending-change check.
                            await caseEditor.Save(caseEditor.FilePath);
                        }

                        // After Yes the list is emptied, so saved editors are not closed later.
                        // After No the list is kept, and those editors are closed after a
                        // successful checkout.
                        cases.Clear();
                    }
                }

                // Uses the same pending-change test as logout, and canSwitch records whether the
                // switch may go on.
                if (Platforms.DataContext.TsProject != null
                   && (Platforms.FileStatuses.Any()
                       || Platforms.HasWorkspaceFileChanges))
                {
                    var saveResult = TMessageBox.Show(PlatformsResources.MsgSubmitFile, PlatformsResources.MsgFileChangedSubmit, MessageBoxButton.YesNoCancel, 500, 320);
                    if (saveResult == MessageBoxResult.Yes)
                    {
                        // 提交代码，成功之后才进行切换

                        // 显示遮罩+转圈进度对话框
                        string key = Guid.NewGuid().ToString(@"N");
                        var window = DialogHelper.GetMainWindowHost();
                        if (window != null)
                        {
                            Dialog.Register(key, window);
                        }
                        
                        var progressDialog = Dialog.Show<ProgressBarView>(window != null ? key : string.Empty);
                        // Stays null if SubmitAsync throws, which leads to the failure branch
                        // below.
                        GitSubmitResult submitResult = null;
                        try
                        {
                            submitResult = await Platforms.SubmitAsync(string.Empty);
                        }
                        catch (Exception ex)
                        {
                            TMessageBox.Show(
                                PlatformsResources.MsgSubmitProjectFailed,
                                string.Format(PlatformsResources.MsgSubmitProjectException, ex.Message, ex.StackTrace),
                                MessageBoxButton.OK,
                                600,
                                400);
                        }
                        finally
                        {
                            if (!progressDialog.IsClosed)
                            {
                                progressDialog.Close();
                            }

                            if (window != null)
                            {
                                Dialog.Unregister(key, window);
                            }
                        }

                        if (submitResult != null && submitResult.Success)
                        {
                            canSwitch = true;
                        }
                        else
                        {
                            canSwitch = false;
                            // A failed or thrown submit blocks the switch. After an exception the
                            // shown message is null.
                            TMessageBox.Show(PlatformsResources.MsgSubmitProjectFailed, submitResult?.Message, MessageBoxButton.OK, 400, 260);
                        }
                    }
                    else if (saveResult == MessageBoxResult.No)
                    {
                        // No skips the submit and switches anyway.
                        canSwitch = true;
                    }
                    else if (saveResult == MessageBoxResult.Cancel)
                    {
                        // Cancel blocks the switch, and the selection is reverted below.
                        canSwitch = false;
                    }
                }
                else
                {
                    canSwitch = true;
                }

                // 可以的话，就切换测试平台，并拉取用例
                if (!canSwitch)
                {
                    // 切换失败，需要将数据还原到之前的状态，并且显示提示
                    _testBench = Platforms.DataContext.TestBench;
                    NotifyOfPropertyChange(nameof(TestBench));
                    return;
                }

                //新测试台是否有匹配的项目
                TsProjectDto newProject = testBench.TsProjectList?.FirstOrDefault(p => p.ProjectId == Platforms.DataContext.Project.ProjectId);
                // The new bench must list a project with the current project's ProjectId: for
                // project 12, an entry with ProjectId 12 must be in TsProjectList. A null list
                // also counts as no match.
                if (newProject is null)
                {
                    _testBench = Platforms.DataContext.TestBench;
                    NotifyOfPropertyChange(nameof(TestBench));
                    TMessageBox.Show(PlatformsResources.MsgSwitchBench, string.Format(PlatformsResources.MsgBenchNotAssociatedTsProject, testBench.BenchName), MessageBoxButton.OK, 400, 260);
                    return;
                }

                // 关闭并停止所有 AI 聊天相关的处理，防止串台
                DialogHelper.CloseAllAIChatViews();

                // 提交完成或不需要提交，则开启切换测试台
                string key2 = Guid.NewGuid().ToString(@"N");
                // A second, separate progress key is used for the checkout.
                var window2 = DialogHelper.GetMainWindowHost();
                if (window2 != null)
                {
                    Dialog.Register(key2, window2);
                }

                var progressDialog2 = Dialog.Show<ProgressBarView>(window2 != null ? key2 : string.Empty);
                GitFileResult result = null;
                
                try
                {
                    // Checks out the matching project's repository under the current project name
                    // for the new bench's BenchId.
                    result = await Platforms.CheckoutRemoteProjectAsync(newProject.RepoUrl, Platforms.DataContext.Project.Name, testBench.BenchId);
                }
                catch (Exception ex)
                {
                    // Returning inside catch still runs both finally blocks, which close the
                    // progress dialog and re-enable the view.
                    _testBench = Platforms.DataContext.TestBench;
                    NotifyOfPropertyChange(nameof(TestBench));
                    TMessageBox.Show(PlatformsResources.MsgPullProjectFileFailed, string.Format(PlatformsResources.MsgSwitchBenchPullException, ex.Message), MessageBoxButton.OK, 500, 320);
                    return;
                }
                finally
                {
                    if (!progressDialog2.IsClosed)
                    {
                        progressDialog2.Close();
                    }

                    if (window2 != null)
                    {
                        Dialog.Unregister(key2, window2);
                    }
                }

                // A null result without an exception is reported as an unknown pull failure.
                if (result is null)
                {
                    _testBench = Platforms.DataContext.TestBench;
                    NotifyOfPropertyChange(nameof(TestBench));
                    TMessageBox.Show(PlatformsResources.MsgPullProjectFileFailed, PlatformsResources.MsgPullProjectFileFailedUnknown, MessageBoxButton.OK, 400, 260);
                    return;
                }

                // A result marked unsuccessful reverts the selection and shows the returned
                // message.
                if (!result.Success)
                {
                    _testBench = Platforms.DataContext.TestBench;
                    NotifyOfPropertyChange(nameof(TestBench));
                    TMessageBox.Show(PlatformsResources.MsgPullProjectFileFailed, result.Message, MessageBoxButton.OK, 400, 260);
                    return;
                }

                // 关闭用例编辑窗口
                if (cases.Any())
                {
                    // Only editors left unsaved remain in the list. Each is marked clean, then
                    // closed.
                    foreach (var caseEditor in cases)
                    {
                        caseEditor.IsDirty = false;
                        await shell.CloseDocumentAsync(caseEditor);
                    }
                }

                // 切换测试台，刷新数据
                Platforms.DataContext.TestBench = testBench;
                // Bench, project and workspace path are all set before LoadFromTsProject runs.
                Platforms.DataContext.TsProject = newProject;
                // Forward slashes become backslashes: C:/ws/proj becomes C:\ws\proj.
                Platforms.DataContext.WorkspacePath = result.CheckOutDir.Replace(@"/", @"\");
                Platforms.LoadFromTsProject();
                // The new project and bench ids are saved only when both password saving and
                // auto-load are on.
                if (Platforms.Configuration.SavePassword && Platforms.Configuration.AutoLoad)
                {
                    Platforms.Configuration.ProjectId = Platforms.DataContext.Project.ProjectId;
                    Platforms.Configuration.BenchId = testBench.BenchId;
                    Platforms.SaveConfigration();
                }
            }
            catch (Exception ex)
            {
                // Any other failure is shown here, and on this path _testBench is not reverted.
                TMessageBox.Show(
                    PlatformsResources.MsgSwitchBench,
                    string.Format(PlatformsResources.MsgSwitchBenchException, ex.Message, ex.StackTrace),
                    MessageBoxButton.OK,
                    600,
                    400);
            }
            finally
            {
                IsEanbled = true;
            }
        }
    }
}
