/*
 * Drives application startup. Before initialization it applies the saved language code as the
 * thread culture, and on startup it takes one of three paths. With command-line arguments, a
 * pre-startup window processes them; if they are accepted, the main window opens and a default
 * test case file is loaded. With a fully filled auto-load configuration, it opens the main window,
 * then logs in with the stored password and loads the configured project behind a progress dialog.
 * Otherwise a startup page lets the user pick a project. In every path the main window is opened
 * through ShowMainWindow.
 */
using ObvoNor.Modules.Startup.Defined;
using System;
using System.Collections.Generic;
using System.Windows;
using ObvoNor.Modules.MainWindow.ViewModels;
using ObvoNor.Modules.MainWindow.Views;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Extensions;
using ObvoNor.Modules.Platforms.PreStartup.ViewModels;
using ObvoNor.Modules.Platforms.PreStartup.Views;
using ObvoNor.Modules.Platforms.ViewModels;
using Caliburn.Micro;
using Solbevex.Application.Main.Modules.Startup.Models;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core;
using Solbevex.Framework.Core.Modules.Shell;
using Solbevex.Modules.Output.Tool.SystemOut.Resources;
using Solbevex.Modules.Output.Tool.Common.Resources;
using ObvoNor.Framework.Attributes;
using ObvoNor.Properties;
using Exception = System.Exception;
using Thread = System.Threading.Thread;
using ProgressBarView = ObvoNor.Modules.Platforms.Views.ProgressBarView;
using MessageBox = Solbevex.Application.Main.Framework.Dialog.TMessageBox;

namespace ObvoNor.Modules.Startup
{
    public class Bootstartup : AppBootstrapper
    {
        /// <summary>
        /// A null, empty or whitespace code leaves both thread cultures untouched; otherwise the UI
        /// and formatting cultures are both set, for example to en-US, and an unrecognized name
        /// makes GetCultureInfo throw.
        /// </summary>
        protected override void PreInitialize()
        {
            var languageId = Settings.Default.LanguageCode;
            if (!string.IsNullOrWhiteSpace(languageId))
            {
                var cultureInfo = System.Globalization.CultureInfo.GetCultureInfo(languageId);
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
                Thread.CurrentThread.CurrentCulture = cultureInfo;
            }
        }
        protected override async void OnStartup(object sender, StartupEventArgs e)
        {
            PreStartupView preStartupView = null;
            PreStartupViewModel preStartupViewModel = null;
            // Arguments path: the pre-startup window is shown while SetArgs processes the
            // arguments, then hidden rather than closed, so it stays referenced until the main
            // window is up.
            if (e.Args.Length > 0)
            {
                try
                {
                    preStartupViewModel = IoC.Get<PreStartupViewModel>();
                    preStartupView = new PreStartupView { DataContext = preStartupViewModel };
                    preStartupView.Show();
                    await preStartupViewModel.SetArgs(e.Args);
                    preStartupView.Topmost = false;
                    preStartupView.Visibility = System.Windows.Visibility.Hidden;
                    // A false DialogResult ends startup here without opening the main window.
                    if (!preStartupViewModel.DialogResult)
                    {
                        preStartupView.Close();
                        return;
                    }
                    preStartupView.Visibility = System.Windows.Visibility.Hidden;
                }
                catch (Exception exception)
                {
                    // Any failure while handling the arguments is reported with its message and
                    // stack trace, and startup also ends.
                    MessageBox.Show(Resources.TipText, string.Format(Resources.MsgProcessStartupParamException, exception.Message, exception.StackTrace), MessageBoxButton.OK, 600, 400);
                    return;
                }
            }
            // These bootstrappers run on every path that gets past argument handling, and before
            // the platform service's configuration is read below.
            IoC.Get<ThemeBootstrapper>().Startup();
            IoC.Get<ConfigurationBootstrapper>().Startup();
            IoC.Get<LoggerBootstrapper>().Startup();
            var platformService = IoC.Get<IPlatformsService>();

            // Both are non-null only when arguments were given and accepted. The main window is
            // shown before the pre-startup window closes. The test bench is then handed to the
            // platforms view model before the project and the case file named by TestCaseId are
            // loaded.
            if (preStartupView != null && preStartupViewModel != null)
            {
                ShowMainWindow();
                preStartupView.Close();
                IoC.Get<PlatformsViewModel>().TestBench = platformService.DataContext.TestBench;
                platformService.LoadFromTsProject();

                await platformService.LoadDefaultCaseFile(preStartupViewModel.TestCaseId);
                return;
            }

            // Auto-load needs every condition: the auto-load and saved-password flags on, plus a
            // non-empty encrypted password, project id, bench id and server URL. User is not
            // checked. If any condition fails, the startup page path below runs.
            if (platformService.Configuration.AutoLoad && 
                platformService.Configuration.SavePassword && 
                !string.IsNullOrEmpty(platformService.Configuration.EncryptedPassword) &&
                !string.IsNullOrEmpty(platformService.Configuration.ProjectId) &&
                !string.IsNullOrEmpty(platformService.Configuration.BenchId) &&
                !string.IsNullOrEmpty(platformService.Configuration.PolarionUrl))
            {
                ShowMainWindow();
                string dialogOwner = string.Empty;
                // The main window is registered under a fresh GUID string so the progress dialog
                // can use it as owner; the finally block unregisters the same key.
                var ownerGuid = Guid.NewGuid();
                var guidString = ownerGuid.ToString(Resource.StringTemplateId);
                var mainWindow = System.Windows.Application.Current?.MainWindow;

                if (mainWindow != null)
                {
                    Dialog.Register(guidString, mainWindow);
                    dialogOwner = guidString;
                }

                var progressDialog = Dialog.Show<ProgressBarView>(dialogOwner);
                try
                {
                    // The stored password is decrypted by DpapiHelper before login; exceptions
                    // from decrypting, logging in or loading are all caught below.
                    var decryptedPassword = DpapiHelper.Decrypt(platformService.Configuration.EncryptedPassword);
                    var loginResult = await platformService.Platform.LoginAsync(
                        platformService.Configuration.PolarionUrl,
                        platformService.Configuration.User,
                        decryptedPassword
                    );
                    // A null result also counts as failure; the user is told, and the finally
                    // block still closes the progress dialog.
                    if (loginResult == null || !loginResult.Success)
                    {
                        MessageBox.Show(
                            Resources.MsgAutoPullProject,
                            Resources.MsgLoginFailedAutoPull,
                            MessageBoxButton.OK,
                            400, 260
                        );
                        return;
                    }
                    // On failure, loadError carries the message shown to the user.
                    var (loadSuccess, loadError) = await platformService.LoadProjectAsync(
                        platformService.Configuration.ProjectId,
                        platformService.Configuration.BenchId
                    );
                    if (!loadSuccess)
                    {
                        MessageBox.Show(
                            Resources.MsgAutoPullProject,
                            loadError,
                            MessageBoxButton.OK,
                            400, 260
                        );
                        return;
                    }
                    // Reached only after both login and project load succeed.
                    IoC.Get<PlatformsViewModel>().TestBench = platformService.DataContext.TestBench;
                    platformService.LoadFromTsProject();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(
                        Resources.MsgAutoPullProject,
                        exception.Message,
                        MessageBoxButton.OK,
                        400, 260
                    );
                }
                finally
                {
                    // The dialog is closed only if it is still open, and unregistering mirrors the
                    // registration condition.
                    if (!progressDialog.IsClosed)
                        progressDialog.Close();

                    if (mainWindow != null)
                        Dialog.Unregister(guidString, mainWindow);
                }
                // This path never falls through to the startup page, even after a failed login,
                // because the main window is already shown.
                return;
            }

            // Default path: the startup page stays open until a project is loaded or the page is
            // closed.
            var startupWindow = IoC.Get<StartupPageViewModel>();
            var startupWindowView = new StartupPageView(){DataContext = startupWindow};
            // The page is hidden, the main window shown and only then the page closed, so the
            // Closed handler below runs with the main window already open.
            startupWindow.ProjectLoaded += () =>
            {
                startupWindowView.Hide();
                ShowMainWindow();
                startupWindowView.Close();
            };
            startupWindowView.Closed += (s, e) =>
            {
                // Closing the page quits the application unless a connection was made or a local
                // project is open, for example when the user dismisses the page before connecting.
                if (!platformService.DataContext.Connected &&
                    !platformService.DataContext.IsLocalProject)
                {
                    System.Windows.Application.Current.Shutdown();
                }
            };
            startupWindowView.Show();
        }

        private void ShowMainWindow()
        {
            // The shell is attached to the main window view model before showing it;
            // ShowWindowAsync is not awaited, so callers continue at once.
            var mainWindow = IoC.Get<IShellBase>();
            var window = IoC.Get<MainWindowViewModel>();
            window.Shell = mainWindow;
            IoC.Get<IWindowManager>().ShowWindowAsync(window, null, new Dictionary<string, object>());
        }

        [Output("ErrorMessage", "HandleError")]
        public void HandleError()
        {
        }
    }
}
