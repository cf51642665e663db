/*
 * Runs the start-up dialog that turns a launch URL into a ready workspace. SetArgs parses the
 * URL's project, bench, test-case and user parameters, checks the configuration, and then either
 * logs in with the saved password or waits until Login succeeds from the view. After login,
 * LoadProject finds the project, test bench and matching TsProject, checks out the repository and
 * fills Service.DataContext. The three Steps entries show these phases to the view. LoginSuccess
 * is the flag shared between the waiting loop in SetArgs and Login.
 */
using Caliburn.Micro;
using PlatformSdks;
using PlatformSdks.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.Platforms.Extensions;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.PreStartup.Views;
using ObvoNor.Modules.Platforms.Services;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Platforms.PreStartup.ViewModels
{
    [Export]
    public class PreStartupViewModel : PropertyChangedBase
    {
        #region Properties

        /// <summary>
        /// The indexes matter: Steps[0] is driven by the login code, Steps[1] by the project and
        /// bench lookup, and Steps[2] by the checkout. Reordering or removing entries breaks
        /// SetArgs, Login and LoadProject.
        /// </summary>
        private ObservableCollection<PreStartupStepModel> _steps = new ObservableCollection<PreStartupStepModel>
        {
            new PreStartupStepModel{StepName = PlatformsResources.Login},
            new PreStartupStepModel{StepName = PlatformsResources.StepQueryProjectAndBench},
            new PreStartupStepModel{StepName = PlatformsResources.StepPullProjectFiles}
        };

        /// <summary>
        /// 执行步骤
        /// </summary>
        public ObservableCollection<PreStartupStepModel> Steps
        {
            get { return _steps; }
            set { Set(ref _steps, value); }
        }

        private IPlatformsService _service;
        private bool _logging;
        /// <summary>
        /// The polling loops in SetArgs read this field directly, so it must become true for
        /// start-up to continue.
        /// </summary>
        private bool _loginSuccess;
        private string _user;
        private string _password;
        private bool _savePassword;
        /// <summary>
        /// Only SetArgs sets these two fields; LoadProject reads them to pick the matching project
        /// and bench.
        /// </summary>
        private string _projectId;
        private string _testBenchId;

        /// <summary>
        /// 业务对象
        /// </summary>
        public IPlatformsService Service
        {
            get { return _service; }
            set { Set(ref _service, value); }
        }

        /// <summary>
        /// 登录中
        /// </summary>
        public bool Logging
        {
            get { return _logging; }
            set { Set(ref _logging, value); }
        }

        /// <summary>
        /// 登录成功
        /// </summary>
        public bool LoginSuccess
        {
            get { return _loginSuccess; }
            set { Set(ref _loginSuccess, value); }
        }

        public string User
        {
            get { return _user; }
            set
            {
                Set(ref _user, value);
                // CanLogin depends on _user, so Caliburn.Micro re-evaluates the Login guard
                // whenever the user name changes.
                NotifyOfPropertyChange(() => CanLogin);
            }
        }

        public bool SavePassword
        {
            get { return _savePassword; }
            set { Set(ref _savePassword, value); }
        }

        /// <summary>
        /// DialogResult stays false unless LoadProject completes every step. TestCaseId comes from
        /// the launch URL and is read-only from outside.
        /// </summary>
        public bool DialogResult { get; private set; }
        public string TestCaseId { get; private set; }
        #endregion Properties
        [ImportingConstructor]
        public PreStartupViewModel(IPlatformsService service)
        {
            _service = service;
        }

        public async Task SetArgs(string[] args)
        {
            #region 解析参数

            // If there is no argument, or the first one does not start with AppInfoConst.UrlScheme
            // (compared without regard to case), an error containing the sample query string is
            // shown and the method returns with nothing set.
            if (args.Length == 0 || !args[0].StartsWith(AppInfoConst.UrlScheme, StringComparison.OrdinalIgnoreCase))
            {
                string args2 = "http://polarionurl?pojid=pojid&benchid=benchid&testcaseid=testcaseid&user=user";
                TMessageBox.Show(PlatformsResources.MsgStartupParamErrorShort, String.Format(PlatformsResources.MsgStartupParamError, args.Length > 0 ? args[0] : string.Empty, args2), MessageBoxButton.OK, 600, 400);
                return;
            }
            try
            {
                // new Uri throws on malformed text. The catch below reports it and returns,
                // leaving User, _projectId, _testBenchId and TestCaseId unset.
                var uri = new Uri(args[0]);
                var protocol = uri.Scheme;
                var queryString = uri.Query;
                // An absent key reads as null here, which the IsNullOrEmpty checks below treat the
                // same as an empty value.
                var queryCollection = HttpUtility.ParseQueryString(queryString);

                string pojid = queryCollection[AppInfoConst.PojIDParamName];
                string benchid = queryCollection[AppInfoConst.BenchIDParamName];
                string testcaseid = queryCollection[AppInfoConst.TestCaseIDParamName];
                string user = queryCollection[AppInfoConst.UserParamName];

                //error
                string error = string.Empty;
                if (string.IsNullOrEmpty(pojid))
                {
                    error += PlatformsResources.MsgMissingPojID;
                }
                if (string.IsNullOrEmpty(benchid))
                {
                    error += PlatformsResources.MsgMissingBenchID;
                }
                if (string.IsNullOrEmpty(testcaseid))
                {
                    error += PlatformsResources.MsgMissingTestCaseID;
                }
                if (string.IsNullOrEmpty(user))
                {
                    error += PlatformsResources.MsgMissingUserName;
                }
                if (!string.IsNullOrEmpty(error))
                {
                    TMessageBox.Show(PlatformsResources.MsgStartupParamErrorShort, string.Format(PlatformsResources.MsgStartupParamErrorWithDetail, args[0], error), MessageBoxButton.OK, 600, 400);
                    return;
                }


                // Values are stored only after all four checks pass. User is set through the
                // property so CanLogin is re-evaluated.
                User = user;
                _projectId = pojid;
                _testBenchId = benchid;
                TestCaseId = testcaseid;
            }
            catch (Exception ex)
            {
                TMessageBox.Show(PlatformsResources.MsgStartupFailed, string.Format(PlatformsResources.MsgParseStartupUrlException, ex.Message), MessageBoxButton.OK, 500, 320);
                return;
            }
            #endregion 解析参数
            #region 加载配置

            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppInfoConst.PolarionOptionFile);
            // Only the presence of the option file in the application base directory is checked
            // here; the values used below are read from Service.Configuration.
            if (!File.Exists(file))
            {
                TMessageBox.Show(PlatformsResources.MsgStartupFailed, PlatformsResources.MsgConfigFileNotFound, MessageBoxButton.OK, 400, 260);
                return;
            }

            // Only null items stop start-up here. Empty URL or token values pass this check and
            // only rule out the automatic login below.
            if (Service.Configuration.PolarionUrl == null || Service.Configuration.GitToken == null || Service.Configuration.GitPath == null || Service.Configuration.User == null)
            {
                TMessageBox.Show(PlatformsResources.MsgStartupFailed, PlatformsResources.MsgMissingConfigItems, MessageBoxButton.OK, 400, 260);
                return;
            }
            // Copies the stored preference so the form shows it, and Login writes it back
            // unchanged unless the user toggles it.
            SavePassword = Service.Configuration.SavePassword;

            #endregion 加载配置

            #region 检测是否需要登录，尝试用保存的密码登录

            //如果保存的用户名和传入的用户名一致，且有保存的密码，且全局配置可用，则尝试自动登录
            if (!(Service.Configuration.User.Equals(_user) && !string.IsNullOrEmpty(Service.Configuration.EncryptedPassword) && !string.IsNullOrEmpty(Service.Configuration.PolarionUrl) && !string.IsNullOrEmpty(Service.Configuration.GitToken) && File.Exists(Service.Configuration.GitPath)))
            {
                // Reached when any of the five conditions fails: a saved user equal to the URL
                // user, a saved encrypted password, a non-empty URL, a non-empty token, and an
                // existing file at GitPath.
                LoginSuccess = false;
                // Polls _loginSuccess every 300 ms on a thread-pool thread, so the UI stays
                // responsive while SetArgs waits. Only a successful Login sets the flag and lets
                // execution continue to LoadProject.
                await Task.Run(() =>
                {
                    while (true)
                    {
                        if (_loginSuccess)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(300);
                    }
                });
            }
            else
            {
                //自动登录
                _password = DpapiHelper.Decrypt(Service.Configuration.EncryptedPassword);

                // _password now holds the decrypted saved password, so CanLogin holds and
                // PasswordLoaded can display it if the form loads.
                Steps[0].IsLoading = true;

                var loginResult = await Service.Platform.LoginAsync(Service.Configuration.PolarionUrl, _user, _password);
                // On failure LoginSuccess stays false. After the message, the same polling wait
                // applies, so the user can correct the password and call Login manually.
                LoginSuccess = loginResult.Success;
                Steps[0].IsLoading = false;
                Steps[0].Finished = loginResult.Success;
                if (!LoginSuccess)
                {
                    TMessageBox.Show(PlatformsResources.MsgLoginFailed, loginResult.Message, MessageBoxButton.OK, 400, 260);

                    await Task.Run(() =>
                    {
                        while (true)
                        {
                            if (_loginSuccess)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(300);
                        }
                    });
                }
            }
            #endregion 检测是否需要登录，尝试用保存的密码登录

            #region 设置全局上下文

            // Reached only after a successful login, by either path.
            await LoadProject();

            #endregion 设置全局上下文
        }

        /// <summary>
        /// Uses the current _user and _password against the configured URL and marks Steps[0] with
        /// the outcome. On success it persists the user, the SavePassword choice, and either the
        /// encrypted password or null through SaveConfigration.
        /// </summary>
        public async Task Login()
        {
            Steps[0].IsLoading = true;

            var loginResult = await Service.Platform.LoginAsync(Service.Configuration.PolarionUrl, _user, _password);

            Steps[0].IsLoading = false;
            Steps[0].Finished = loginResult.Success;
            if (loginResult.Success)
            {
                //写入Configuration
                Service.Configuration.SavePassword = _savePassword;
                Service.Configuration.User = _user;
                if (_savePassword)
                {
                    Service.Configuration.EncryptedPassword = DpapiHelper.Encrypt(_password);
                }
                else
                {
                    // With the stored secret cleared, the next start-up fails the automatic-login
                    // test and waits for a manual login.
                    Service.Configuration.EncryptedPassword = null;
                }
                Service.SaveConfigration();
            }
            else
            {
                TMessageBox.Show(PlatformsResources.MsgLoginFailed, loginResult.Message, MessageBoxButton.OK, 400, 260);
            }

            // Set last, after the configuration is saved, because a true value releases the
            // waiting loop in SetArgs, which then goes on to LoadProject.
            LoginSuccess = loginResult.Success;
        }

        /// <summary>
        /// Guard for the Login action under Caliburn.Micro's Can-prefix convention: both the user
        /// name and the password must be non-empty.
        /// </summary>
        public bool CanLogin
        {
            get
            {
                if (string.IsNullOrEmpty(_user))
                    return false;
                if (string.IsNullOrEmpty(_password))
                    return false;
                return true;
            }
            set //必须设置没用的set，否则获取数据时判断的参数为null，原因还不明确
            {
                NotifyOfPropertyChange(() => CanLogin);
            }
        }

        private ObvoNor.Modules.Platforms.PreStartup.Views.PreStartupView _view;


        /// <summary>
        /// Stores the view so that LoadProject can set its DialogResult on each failure path.
        /// </summary>
        public void Loaded(ObvoNor.Modules.Platforms.PreStartup.Views.PreStartupView view)
        {
            _view = view;
        }

        /// <summary>
        /// Checks the project, test bench, TsProject and checkout in that order. It stops at the
        /// first step that fails, reports it and sets the view's DialogResult to false.
        /// </summary>
        public async Task LoadProject()
        {
            Steps[1].IsLoading = true;
            try
            {
                //查询得到项目
                var projects = await Service.Platform.GetProjectsAsync();

                // Matching is by exact ProjectId taken from the launch URL; if there are
                // duplicates, the first one wins.
                var project = projects.FirstOrDefault(e => e.ProjectId == _projectId);
                if (project == null)
                {
                    TMessageBox.Show(PlatformsResources.MsgStartupFailed, string.Format(PlatformsResources.MsgProjectNotFound, _projectId), MessageBoxButton.OK, 500, 320);
                    _view.DialogResult = false;
                    return;
                }
                //查询得到测试台
                List<TestBenchDto> testBenches = await Service.Platform.GetTestBenchesAsync(new PlatformSdks.Model.IpassRequest()
                {
                    ProjectId = Service.Configuration.TestBenchProject,
                    Token = Service.Configuration.RespositoryToken,
                    Url = Service.Configuration.IPassInterfaceWorkItemServiceUrl
                });
                // The benches come from the configured TestBenchProject, not the launched project,
                // so the launched project is matched again below through the bench's
                // TsProjectList.
                var testBench = testBenches.FirstOrDefault(e => e.BenchId == _testBenchId);
                if (testBench == null)
                {
                    TMessageBox.Show(PlatformsResources.MsgStartupFailed, string.Format(PlatformsResources.MsgBenchNotFoundInProject, _projectId, _testBenchId), MessageBoxButton.OK, 500, 320);
                    _view.DialogResult = false;
                    return;
                }

                //查询得到TsProject
                var tsProject = testBench.TsProjectList.FirstOrDefault(e => !string.IsNullOrEmpty(e.ProjectId) && e.ProjectId.Equals(_projectId));
                // Entries with a null or empty ProjectId are skipped before Equals is called, so
                // Equals is never invoked on null.
                if (tsProject == null)
                {
                    TMessageBox.Show(PlatformsResources.MsgStartupFailed, string.Format(PlatformsResources.MsgNoTsProjectForBench, _testBenchId), MessageBoxButton.OK, 400, 260);
                    _view.DialogResult = false;
                    return;
                }
                Steps[1].IsLoading = false;
                Steps[1].Finished = true;

                Steps[2].IsLoading = true;

                // Checks out the TsProject's RepoUrl under the project name and bench id. A null
                // result and Success false both count as failure, and the message falls back to
                // generic text when none is given.
                var result = await Service.CheckoutRemoteProjectAsync(tsProject.RepoUrl, project.Name, testBench.BenchId);
                if (result == null || result.Success == false)
                {
                    TMessageBox.Show(PlatformsResources.MsgPullProjectFileFailed, result == null || string.IsNullOrEmpty(result.Message) ? PlatformsResources.MsgPullProjectFileFailed : result.Message, MessageBoxButton.OK, 400, 260);
                    _view.DialogResult = false;
                    return;
                }

                // DataContext is filled only after the checkout succeeds, so a failure at any
                // earlier step leaves it unchanged.
                Service.DataContext.Project = project;
                Service.DataContext.TestBench = testBench;
                Service.DataContext.TsProject = tsProject;
                Service.DataContext.TestBenchs = new ObservableCollection<TestBenchDto>(testBenches);
                Service.DataContext.Connected = true;
                Service.DataContext.User = User;
                // Every occurrence of AppInfoConst.ServerRepository in the checkout directory is
                // replaced by AppInfoConst.LocalRepository. If the marker is absent, the path is
                // used as is.
                Service.DataContext.WorkspacePath = result.CheckOutDir.Replace(AppInfoConst.ServerRepository, AppInfoConst.LocalRepository);

                Steps[2].IsLoading = false;
                Steps[2].Finished = true;

                // Set only when every step succeeded; an exception thrown in any step is reported
                // and leaves it false.
                DialogResult = true;
            }
            catch (Exception ex)
            {
                // Clears both loading markers whichever step threw, reports the message, then sets
                // the view's DialogResult to false.
                Steps[1].IsLoading = false;
                Steps[2].IsLoading = false;
                TMessageBox.Show(PlatformsResources.MsgStartupFailed, ex.Message, MessageBoxButton.OK, 500, 320);
                _view.DialogResult = false;
            }
        }

        /// <summary>
        /// 密码发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        public void PasswordChanged(PasswordBox sender, RoutedEventArgs eventArgs)
        {
            // A WPF PasswordBox's Password is not bindable, so the value is copied here. The
            // CanLogin notification enables or disables Login as the user types.
            _password = sender.Password;
            NotifyOfPropertyChange(() => User);
            NotifyOfPropertyChange(() => CanLogin);
        }

        private PasswordBox _passwordBox;

        public void PasswordLoaded(PasswordBox sender)
        {
            // Writes the stored _password, possibly the decrypted saved one, back into the box
            // each time the box loads.
            sender.Password = _password;
            _passwordBox = sender;
        }
    }
}
