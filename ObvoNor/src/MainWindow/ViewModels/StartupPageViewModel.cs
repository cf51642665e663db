/*
 * Runs the startup page: it opens a local project from a file dialog or from history, or connects
 * to the remote platform and loads a project and test bench, and then raises ProjectLoaded. A
 * local load creates the project subfolders when missing, passes them to the project loader and
 * the case-check service, marks the shared platform data context as local and records the path in
 * history. Every remote path first calls TryConfirmAndSwitchToRemoteAsync, which can save or
 * discard dirty editors and fall back to the default project. It then logs in with stored
 * credentials or through the login dialog. Each loading overlay is registered under a fresh key
 * and is closed and unregistered in a finally block.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using Microsoft.Win32;
using Solbevex.Application.Main.Framework.Dialog;
using PlatformSdks.Model;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.MainWindow.Models;
using ObvoNor.Modules.MainWindow.Services;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Extensions;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.MainWindow.Views;
using ObvoNor.Properties;

namespace ObvoNor.Modules.MainWindow.ViewModels
{
    /// <summary>
    /// 启动页面ViewModel
    /// </summary>
    [Export]
    public class StartupPageViewModel : PropertyChangedBase
    {
        /// <summary>
        /// All three services arrive through the MEF importing constructor. History hands out the
        /// history service's own collection, so bound views follow its changes.
        /// </summary>
        private readonly IProjectHistoryService _historyService;
        private readonly IPlatformsService _platformsService;
        private readonly IProjectLoaderService _projectLoader;

        /// <summary>
        /// Raised only through RaisePageLoaded, after a successful local load, a remote connection
        /// or a remote project switch.
        /// </summary>
        public event Action ProjectLoaded;

        public ObservableCollection<ProjectHistoryEntry> History => _historyService.History;

        [ImportingConstructor]
        public StartupPageViewModel(
            IProjectHistoryService historyService,
            IPlatformsService platformsService,
            IProjectLoaderService projectLoader)
        {
            _historyService = historyService;
            _platformsService = platformsService;
            _projectLoader = projectLoader;
        }

        /// <summary>
        /// 双击历史记录，直接打开项目
        /// </summary>
        public async Task OpenHistoryEntry(ProjectHistoryEntry entry)
        {
            // A null entry returns without doing anything.
            if (entry is null) return;

            // Any type other than Local counts as remote, and that path uses the entry's project
            // and bench ids instead of its path.
            if (entry.Type == ProjectType.Local)
            {
                await LoadLocalProjectFromHistory(entry.Path).ConfigureAwait(true);
            }
            else
            {
                await LoadRemoteProjectFromHistory(entry.ProjectId, entry.BenchId).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// 打开本地工程
        /// </summary>
        public async Task OpenLocalProject()
        {
            var dialog = new OpenFileDialog { Filter = Resources.FilterTSMasterProject };
            // Only an explicit false from the dialog stops here.
            if (dialog.ShowDialog() == false) return;
            await LoadLocalProjectAsync(dialog.FileName).ConfigureAwait(true);
        }

        /// <summary>
        /// 打开远程工程
        /// </summary>
        public async Task OpenRemoteProject()
        {
            // When already connected there is no login and no project load; the page is left at
            // once.
            if (_platformsService.DataContext.Connected)
            {
                RaisePageLoaded();
                return;
            }

            // If the user refuses to leave the local project, nothing changes.
            var canSwitch = await TryConfirmAndSwitchToRemoteAsync().ConfigureAwait(true);
            if (!canSwitch) return;

            // The result of ShowDialogAsync is not read. Connected, checked afterwards, is what
            // tells whether the login worked.
            var platformsVm = Caliburn.Micro.IoC.Get<IPlatFormsDialog>();
            platformsVm.Service = _platformsService;
            platformsVm.Platform = _platformsService.Platform;
            platformsVm.SetShowMode(PlatformDialogStep.Login);
            platformsVm.DeferredLoad = true;
            await platformsVm.ShowDialogAsync().ConfigureAwait(true);
            if (_platformsService.DataContext.Connected)
            {
                // The bench picked during login is copied into the shared PlatformsViewModel
                // before ProjectLoaded fires, so handlers can see it.
                Caliburn.Micro.IoC.Get<PlatformsViewModel>().TestBench = _platformsService.DataContext.TestBench;
                RaisePageLoaded();
                // 显示 loading 页并加载工作台文件（活动用例等）
                await Task.Delay(50); // 让 UI 先渲染 loading
                // A new key per call keeps overlays apart. Without an open startup window, the
                // overlay is shown with an empty token instead of a registered one.
                var loadingKey = Guid.NewGuid().ToString("N");
                var window = Application.Current?.Windows.OfType<StartupPageView>().FirstOrDefault();
                if (window is not null)
                    Solbevex.Controls.HandyControl.Controls.Dialog.Register(loadingKey, window);
                var loadingDialog = Solbevex.Controls.HandyControl.Controls.Dialog.Show<ProgressBarView>(window is not null ? loadingKey : string.Empty);
                // The finally block closes the overlay and unregisters the key even when loading
                // throws; the exception still reaches the caller.
                try
                {
                    _platformsService.LoadFromTsProject(); // 测试台绑定后加载用例库、优先级、活动用例等
                }
                finally
                {
                    if (!loadingDialog.IsClosed)
                        loadingDialog.Close();
                    if (window is not null)
                        Solbevex.Controls.HandyControl.Controls.Dialog.Unregister(loadingKey, window);
                }
            }
        }

        private async Task LoadLocalProjectFromHistory(string projectPath)
        {
            await LoadLocalProjectAsync(projectPath);
        }

        private async Task LoadLocalProjectAsync(string projectPath)
        {
            try
            {
                // An empty or root-only directory makes Path.GetFullPath throw, and that ends in
                // the catch below.
                var dir = Path.GetDirectoryName(projectPath);
                // Both sides get a trailing separator, so a sibling folder whose name only starts
                // like the repos root does not match. For example, a root ".../R/" does not match
                // ".../R2/".
                var reposRoot = Path.GetFullPath(Path.Combine(Environment.BasePath, ConstPath.Platform, ConstPath.Repos)) + Path.DirectorySeparatorChar;
                if ((Path.GetFullPath(dir) + Path.DirectorySeparatorChar)
                    .StartsWith(reposRoot, StringComparison.OrdinalIgnoreCase))
                {
                    // A project inside the platform's repos folder needs a login, so the platforms
                    // dialog opens instead of a local load.
                    TMessageBox.Show(Resources.TipText, Resources.MsgRemoteProjectNeedLogin, System.Windows.MessageBoxButton.OK, 400, 260);
                    Caliburn.Micro.IoC.Get<PlatformsViewModel>().OpenPlatformsDialog();
                    return;
                }
                // The project, resources and case-repository folders are created on first open, so
                // the loaders always receive existing paths.
                var projectDir = Path.Combine(dir, ConstPath.Project);
                if (!Directory.Exists(projectDir))
                    Directory.CreateDirectory(projectDir);
                var resourcesDir = Path.Combine(projectDir, ConstPath.Resources);
                if (!Directory.Exists(resourcesDir))
                    Directory.CreateDirectory(resourcesDir);
                var caseRepositoriesDir = Path.Combine(projectDir, ConstPath.CaseRepositories);
                if (!Directory.Exists(caseRepositoriesDir))
                    Directory.CreateDirectory(caseRepositoriesDir);
                // Cases load first, then resources, then the case check starts on the same folder.
                // Only after all three succeed is the context marked local, history written and
                // the event raised. A throw skips all of these and shows its message.
                _projectLoader.LoadProject(caseRepositoriesDir);
                _projectLoader.LoadProjectResources(resourcesDir);
                IoC.Get<ICaseCheckService>().Start(caseRepositoriesDir);
                _platformsService.DataContext.IsLocalProject = true;
                _historyService.RecordLocalProject(projectPath);
                RaisePageLoaded();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the user stays on the startup page.
                TMessageBox.Show(Resources.TipText, ex.Message, System.Windows.MessageBoxButton.OK, 400, 260);
            }
        }

        private async Task LoadRemoteProjectFromHistory(string projectId, string benchId)
        {
            // When already connected, the confirmation and login steps are skipped and the project
            // loads directly.
            if (_platformsService.DataContext.Connected)
            {
                await LoadRemoteProjectByIdAsync(projectId, benchId).ConfigureAwait(true);
                return;
            }

            var canSwitch = await TryConfirmAndSwitchToRemoteAsync().ConfigureAwait(true);
            if (!canSwitch) return;

            var config = _platformsService.Configuration;
            // A silent login is tried only when password saving is on and the password, user and
            // URL are all non-empty. If any is missing or the login fails, the login dialog opens.
            if (config.SavePassword
                && !string.IsNullOrEmpty(config.EncryptedPassword)
                && !string.IsNullOrEmpty(config.User)
                && !string.IsNullOrEmpty(config.PolarionUrl))
            {
                var connected = await TryConnectWithStoredCredentialsAsync(config);
                if (connected)
                {
                    await LoadRemoteProjectByIdAsync(projectId, benchId);
                    return;
                }
            }

            var platformsVm = Caliburn.Micro.IoC.Get<IPlatFormsDialog>();
            platformsVm.Service = _platformsService;
            platformsVm.Platform = _platformsService.Platform;
            platformsVm.SetShowMode(PlatformDialogStep.Login);
            // The ids go to the dialog. Unlike OpenRemoteProject, this path calls neither
            // LoadFromTsProject nor LoadRemoteProjectByIdAsync after the dialog closes.
            platformsVm.LoginOnly = true;
            platformsVm.AutoLoadProjectId = projectId;
            platformsVm.AutoLoadBenchId = benchId;
            await platformsVm.ShowDialogAsync().ConfigureAwait(true);
            if (_platformsService.DataContext.Connected)
            {
                Caliburn.Micro.IoC.Get<PlatformsViewModel>().TestBench = _platformsService.DataContext.TestBench;
                RaisePageLoaded();
            }
        }

        /// <summary>
        /// 检查是否有未保存的修改并弹窗确认。
        /// 返回 true 表示可以继续跳转，false 表示用户取消。
        /// </summary>
        private async Task<bool> TryConfirmAndSwitchToRemoteAsync()
        {
            // Only a local project needs confirmation; otherwise the method returns true at once.
            if (_platformsService.DataContext.IsLocalProject)
            {
                // 检查是否有未保存的编辑中用例
                var dirtyEditors = IoC.Get<IShell>().Documents
                    .OfType<CaseEditorViewModel>()
                    .Where(vm => vm.IsDirty)
                    .ToList();

                if (dirtyEditors.Any())
                {
                    // Each dirty file name is added on its own line. For example, dirty editors
                    // a.x and b.x give the base message plus "\na.x\nb.x".
                    var confirmMessage = Resources.MsgUnsavedFilesConfirm;
                    foreach (var ed in dirtyEditors)
                        confirmMessage += "\n" + Path.GetFileName(ed.FilePath);

                    var result = TMessageBox.Show(Resources.TipText, confirmMessage,
                        System.Windows.MessageBoxButton.YesNoCancel, 500, 360);
                    // Cancel aborts, Yes saves every dirty editor in turn, and No goes on without
                    // saving.
                    if (result == System.Windows.MessageBoxResult.Cancel)
                        return false;

                    if (result == System.Windows.MessageBoxResult.Yes)
                    {
                        foreach (var ed in dirtyEditors)
                        {
                            await ed.Save(ed.FilePath).ConfigureAwait(true);
                        }
                    }
                }
                else if (TMessageBox.Show(Resources.TipText, Resources.MsgCloseLocalBeforeConnectAlm,
                             System.Windows.MessageBoxButton.OKCancel, 400, 260) != System.Windows.MessageBoxResult.OK)
                {
                    return false;
                }

                // Documents close only after any saves. Clearing the local flag afterwards means
                // later calls skip this prompt.
                _projectLoader.CloseAllDocuments();
                // 关闭已加载的工程，回退到默认配置，准备接收新工程
                _platformsService.LoadDefaultProject();
                _platformsService.DataContext.IsLocalProject = false;
            }

            return true;
        }

        /// <summary>
        /// 尝试使用已保存的密码静默登录。
        /// 返回 true 表示连接成功。
        /// </summary>
        private async Task<bool> TryConnectWithStoredCredentialsAsync(PlatformsConfiguration config)
        {
            try
            {
                // Any exception, from decryption or from the login, becomes false, so the caller
                // falls back to the dialog.
                var password = DpapiHelper.Decrypt(config.EncryptedPassword);

                var result = await _platformsService.Platform.LoginAsync(config.PolarionUrl, config.User, password);
                // Success needs a non-null result whose Success is true.
                return result is { Success: true };
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 连接成功后，按项目ID和测试台ID自动切换
        /// </summary>
        private async Task LoadRemoteProjectByIdAsync(string projectId, string benchId)
        {
            // 显示 loading 页并拉取远端工程
            var loadingKey = Guid.NewGuid().ToString("N");
            // The first overlay sits on the startup view while LoadProjectAsync fetches the
            // project and bench.
            var window = Application.Current?.Windows.OfType<StartupPageView>().FirstOrDefault();
            if (window is not null)
                Solbevex.Controls.HandyControl.Controls.Dialog.Register(loadingKey, window);
            var loadingDialog = Solbevex.Controls.HandyControl.Controls.Dialog.Show<ProgressBarView>(window is not null ? loadingKey : string.Empty);
            var success = false;
            var errorMessage = string.Empty;
            try
            {
                (success, errorMessage) = await _platformsService.LoadProjectAsync(projectId, benchId).ConfigureAwait(true);
            }
            finally
            {
                if (!loadingDialog.IsClosed)
                    loadingDialog.Close();
                if (window is not null)
                    Solbevex.Controls.HandyControl.Controls.Dialog.Unregister(loadingKey, window);
            }

            // On failure the service's message is shown, and neither the bench copy nor the event
            // happens.
            if (!success)
            {
                TMessageBox.Show(Resources.TipText, errorMessage, System.Windows.MessageBoxButton.OK, 400, 260);
                return;
            }

            Caliburn.Micro.IoC.Get<PlatformsViewModel>().TestBench = _platformsService.DataContext.TestBench;
            RaisePageLoaded();
            // 显示 loading 页并加载工作台文件
            await Task.Delay(50); // 让 UI 先渲染 loading
            // The second overlay goes on the application's main window rather than the startup
            // view while LoadFromTsProject runs.
            var workspaceKey = Guid.NewGuid().ToString("N");
            var mainWindow = Application.Current?.MainWindow;
            if (mainWindow is not null)
                Solbevex.Controls.HandyControl.Controls.Dialog.Register(workspaceKey, mainWindow);
            var workspaceDialog = Solbevex.Controls.HandyControl.Controls.Dialog.Show<ProgressBarView>(mainWindow is not null ? workspaceKey : string.Empty);
            try
            {
                _platformsService.LoadFromTsProject();
            }
            finally
            {
                if (!workspaceDialog.IsClosed)
                    workspaceDialog.Close();
                if (mainWindow is not null)
                    Solbevex.Controls.HandyControl.Controls.Dialog.Unregister(workspaceKey, mainWindow);
            }
        }

        /// <summary>
        /// 打开用户手册：优先 ZH-CN，无则 EN-US。
        /// </summary>
        public void OpenUserManual()
        {
            var manualsPath = Path.Combine(Environment.BasePath, ConstPath.UserManuals);
            if (!Directory.Exists(manualsPath))
            {
                ShowUserManualNotFound();
                return;
            }

            var prefixEn = ConstPath.ManualPrefixEnUs;
            var prefixZh = ConstPath.ManualPrefixZhCn;
            // A language code equal to the en-US constant, ignoring case, puts English first. Any
            // other code, including an empty one, puts Chinese first.
            var searchOrder = string.Equals(Properties.Settings.Default.LanguageCode, ConstPath.LanguageCodeEnUs,
                StringComparison.OrdinalIgnoreCase)
                ? new[] { prefixEn, prefixZh }
                : new[] { prefixZh, prefixEn };

            foreach (var prefix in searchOrder)
            {
                // Each prefix is used as a file search pattern. The first match opens through the
                // shell with its default associated application.
                var files = Directory.GetFiles(manualsPath, prefix);
                if (files.Length > 0)
                {
                    Process.Start(new ProcessStartInfo { FileName = files[0], UseShellExecute = true });
                    return;
                }
            }

            // Reached when neither pattern matched any file.
            ShowUserManualNotFound();
        }

        private void ShowUserManualNotFound()
        {
            TMessageBox.Show(Resources.TipText, Resources.UserManualNotFound, System.Windows.MessageBoxButton.OK, 400, 260);
        }

        private void RaisePageLoaded()
        {
            // With no subscribers the null-conditional call does nothing.
            ProjectLoaded?.Invoke();
        }
    }
}
