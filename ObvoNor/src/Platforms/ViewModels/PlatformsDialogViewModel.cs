/*
 * Drives a multi-step platform dialog: login, project selection, bench selection, an optional
 * local project file, and a confirm page that checks the chosen project out into a workspace.
 * OperationStep holds the current page. SetShowMode resets the dialog and reloads the saved
 * configuration from Service. Login validates and saves the settings, then either loads a project
 * at once or moves on to project selection. Next and Return move between pages, and ConfirmProject
 * uploads or checks out the project and writes the session into Service.DataContext. Service and
 * Platform are dereferenced without null checks, so both must be assigned before SetShowMode,
 * Login or any page command runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Caliburn.Micro;
using PlatformSdks.Interface;
using PlatformSdks.Model;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Controls.HandyControl.Data;
using ObvoNor.Modules.Platforms.Extensions;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Platforms.ViewModels
{
    /// <summary>
    /// Exported through MEF under IPlatFormsDialog, so the dialog is resolved by that interface
    /// rather than by its concrete type.
    /// </summary>
    [Export(typeof(IPlatFormsDialog))]
    public class PlatformsDialogViewModel : DialogPage, IPlatFormsDialog
    {
        #region Private Filed

        /// <summary>
        /// Source of both the persisted settings (Configuration, saved with SaveConfigration) and
        /// the live session state (DataContext) that this dialog reads and fills.
        /// </summary>
        private IPlatformsService _service;
        private bool _logging;
        private bool _isLoading;
        private PlatformDialogStep _operationStep;
        private string _user;
        /// <summary>
        /// Kept in a plain field instead of a bound property; it is set by PasswordChanged or by
        /// decrypting the saved password, and it is passed to LoginAsync.
        /// </summary>
        private string? _password;
        private string? _url;
        private string? _testBenchProject;
        private string? _gitPath;
        private string? _gitToken;
        private string? _repositoryUrl;
        private string? _repositoryToken;
        private string? _iPassInterfaceWorkItemServiceUrl;
        private string? _aiUrl;
        private int _aiStatusSearchInterval;
        private bool _savePassword;
        private bool _autoLoad;
        /// <summary>
        /// The collection the view currently shows; it points at either the full list below or the
        /// search subset.
        /// </summary>
        private ObservableCollection<ProjectInfoDto>? _projects;
        /// <summary>
        /// Full project list from the last load; it is cleared and refilled in place, never
        /// replaced, so the search filter always reads current data.
        /// </summary>
        private ObservableCollection<ProjectInfoDto> _projectsList;
        /// <summary>
        /// Reused container for project search results; it is cleared at the start of each search.
        /// </summary>
        private ObservableCollection<ProjectInfoDto> m_filterSearchProject;
        /// <summary>
        /// Bench counterpart of _projects: it points at either the full bench list or the bench
        /// search subset.
        /// </summary>
        private ObservableCollection<TestBenchDto>? _testBenchs;
        private ObservableCollection<TestBenchDto> _benchsList;
        private ObservableCollection<TestBenchDto> m_filterSearchBench;
        private ProjectInfoDto? _selectedAlmItem;
        /// <summary>
        /// Remote project tied to the selected bench. It stays null when the bench has none, and
        /// ConfirmProject takes that as the signal to upload the local project first.
        /// </summary>
        private TsProjectDto? _selectedTsProjectDto;
        private TestBenchDto? _selectedBenchDto;
        /// <summary>
        /// Path of the local project file the user picked when the selected bench has no associated
        /// project.
        /// </summary>
        private string? _selectedLocalTsProject;
        private string _repositoryName;
        private string? _workSpace;
        private string _projectSearchText;
        private string _benchSearchText;
        private string _cycleProgressBarMessage;
        private bool _loginOnly;
        private string? _autoLoadProjectId;
        private string? _autoLoadBenchId;
        /// <summary>
        /// When true, ConfirmProject checks the project out and records the session but skips
        /// LoadFromTsProject.
        /// </summary>
        private bool _deferredLoad;
        /// <summary>
        /// PasswordBox captured by PasswordLoaded, so that SetShowMode can push a decrypted saved
        /// password into the view.
        /// </summary>
        private PasswordBox? _connectPassword;

        #endregion Private Filed

        #region Constructor

        /// <summary>
        /// Points Projects and TestBenchs at the owned lists from the start, so bindings and
        /// searches never see null before the first load.
        /// </summary>
        public PlatformsDialogViewModel()
        {
            DisplayName = PlatformsResources.ALMSystem;

            Settings = new Dictionary<string, object>
            {
                { "Width", 425 },
                { "Height", 760 },
                { "Title", PlatformsResources.ALMSystem }
            };

            // User goes through its property so the view is notified, while _password is only the
            // backing value the PasswordBox is later seeded from.
            User = "";
            _password = "";
            _projectsList = new ObservableCollection<ProjectInfoDto>();
            m_filterSearchProject = new ObservableCollection<ProjectInfoDto>();
            _projects = _projectsList;
            _benchsList = new ObservableCollection<TestBenchDto>();
            m_filterSearchBench = new ObservableCollection<TestBenchDto>();
            _testBenchs = _benchsList;
        }

        #endregion Constructor

        #region Properties

        public IPlatformsService Service
        {
            get => _service;
            set => Set(ref _service, value);
        }

        public bool Logging
        {
            get => _logging;
            set => Set(ref _logging, value);
        }

        public IPlatformSdk Platform { get; set; }

        public bool IsLoading
        {
            get => _isLoading;
            set => Set(ref _isLoading, value);
        }

        public string User
        {
            get => _user;
            set => Set(ref _user, value);
        }

        /// <summary>
        /// Derived from the field and has no setter, so every place that changes _password raises
        /// the change for HasPassword itself.
        /// </summary>
        public bool HasPassword => !string.IsNullOrEmpty(_password);

        public string? Url
        {
            get => _url;
            set => Set(ref _url, value);
        }

        public string? TestBenchProject
        {
            get => _testBenchProject;
            set => Set(ref _testBenchProject, value);
        }

        public string? GitPath
        {
            get => _gitPath;
            set => Set(ref _gitPath, value);
        }

        public string? GitToken
        {
            get => _gitToken;
            set => Set(ref _gitToken, value);
        }

        public string? RepositoryUrl
        {
            get => _repositoryUrl;
            set => Set(ref _repositoryUrl, value);
        }

        public string? RepositoryToken
        {
            get => _repositoryToken;
            set => Set(ref _repositoryToken, value);
        }

        public string? IPassInterfaceWorkItemServiceUrl
        {
            get => _iPassInterfaceWorkItemServiceUrl;
            set => Set(ref _iPassInterfaceWorkItemServiceUrl, value);
        }

        public string? AiUrl
        {
            get => _aiUrl;
            set => Set(ref _aiUrl, value);
        }

        /// <summary>
        /// Zero or negative input becomes 10. For example, a stored interval of 0 is shown as 10,
        /// and Login then saves 10 back.
        /// </summary>
        public int AiStatusSearchInterval
        {
            get => _aiStatusSearchInterval;
            set
            {
                if (value <= 0)
                {
                    value = 10;
                }

                Set(ref _aiStatusSearchInterval, value);
            }
        }

        /// <summary>
        /// Clearing SavePassword also clears AutoLoad, because automatic loading depends on a
        /// stored password. The AutoLoad setter itself performs no such check.
        /// </summary>
        public bool SavePassword
        {
            get => _savePassword;
            set
            {
                Set(ref _savePassword, value);
                if (!value)
                {
                    AutoLoad = false;
                }
            }
        }

        public bool AutoLoad
        {
            get => _autoLoad;
            set => Set(ref _autoLoad, value);
        }

        public ObservableCollection<ProjectInfoDto>? Projects
        {
            get => _projects;
            set => Set(ref _projects, value);
        }

        public ObservableCollection<TestBenchDto>? TestBenchs
        {
            get => _testBenchs;
            set => Set(ref _testBenchs, value);
        }

        public ProjectInfoDto? SelectedAlmItem
        {
            get => _selectedAlmItem;
            set => Set(ref _selectedAlmItem, value);
        }

        public TsProjectDto? SelectedTsProjectItem
        {
            get => _selectedTsProjectDto;
            set => Set(ref _selectedTsProjectDto, value);
        }

        public TestBenchDto? SelectedBenchItem
        {
            get => _selectedBenchDto;
            set => Set(ref _selectedBenchDto, value);
        }

        public string? SelectedLocalTsProject
        {
            get => _selectedLocalTsProject;
            set => Set(ref _selectedLocalTsProject, value);
        }

        /// <summary>
        /// Spaces become underscores, so "My Repo" is stored as "My_Repo". The value must not be
        /// null, because Contains is called on it.
        /// </summary>
        public string RepositoryName
        {
            get => _repositoryName;
            set
            {
                if (value.Contains(' '))
                {
                    value = value.Replace(' ', '_');
                }

                Set(ref _repositoryName, value);
            }
        }

        public PlatformDialogStep OperationStep
        {
            get => _operationStep;
            set => Set(ref _operationStep, value);
        }

        public string ProjectSearchText
        {
            get => _projectSearchText;
            set => Set(ref _projectSearchText, value);
        }

        public string BenchSearchText
        {
            get => _benchSearchText;
            set => Set(ref _benchSearchText, value);
        }

        public string CycleProgressBarMessage
        {
            get => _cycleProgressBarMessage;
            set => Set(ref _cycleProgressBarMessage, value);
        }

        public bool LoginOnly
        {
            get => _loginOnly;
            set => Set(ref _loginOnly, value);
        }

        public string? AutoLoadProjectId
        {
            get => _autoLoadProjectId;
            set => Set(ref _autoLoadProjectId, value);
        }

        public string? AutoLoadBenchId
        {
            get => _autoLoadBenchId;
            set => Set(ref _autoLoadBenchId, value);
        }

        public bool DeferredLoad
        {
            get => _deferredLoad;
            set => Set(ref _deferredLoad, value);
        }

        #endregion Properties

        #region Set Show Mode

        /// <summary>
        /// Resets the selections, the bench list, the search texts and the auto-load inputs, then
        /// fills the form from Configuration. The project list is kept as loaded and only
        /// re-pointed to, with any active filter dropped. Callers needing LoginOnly or DeferredLoad
        /// must set them after this call, since it resets both.
        /// </summary>
        public void SetShowMode(PlatformDialogStep mode)
        {
            SelectedAlmItem = null;
            SelectedTsProjectItem = null;
            SelectedBenchItem = null;
            // Cleared in place so that TestBenchs, which is re-pointed to this list below, shows
            // no stale benches from an earlier session.
            _benchsList.Clear();
            SelectedLocalTsProject = null;
            OperationStep = mode;
            Projects = _projectsList;
            TestBenchs = _benchsList;
            ProjectSearchText = string.Empty;
            BenchSearchText = string.Empty;
            LoginOnly = false;
            AutoLoadProjectId = null;
            AutoLoadBenchId = null;
            DeferredLoad = false;

            if (!string.IsNullOrEmpty(_service.DataContext.User))
            {
                User = _service.DataContext.User;
            }

            Url = _service.Configuration.PolarionUrl;
            TestBenchProject = _service.Configuration.TestBenchProject;
            GitPath = _service.Configuration.GitPath;
            GitToken = _service.Configuration.GitToken;
            RepositoryUrl = _service.Configuration.RepositoryUrl;
            RepositoryToken = _service.Configuration.RespositoryToken;
            IPassInterfaceWorkItemServiceUrl = _service.Configuration.IPassInterfaceWorkItemServiceUrl;
            AiUrl = _service.Configuration.AiUrl;
            AiStatusSearchInterval = _service.Configuration.AiStatusSearchInterval;

            // SavePassword is assigned before AutoLoad because its setter can clear AutoLoad;
            // assigning AutoLoad afterwards keeps the saved value.
            SavePassword = _service.Configuration.SavePassword;
            AutoLoad = _service.Configuration.AutoLoad;

            // Overwrites any user taken from DataContext above, so the user saved in the
            // configuration is the one shown.
            User = _service.Configuration.User;
            // Reads the field just set through SavePassword. If the PasswordBox has not loaded
            // yet, PasswordLoaded copies the decrypted value into it later.
            if (_savePassword)
            {
                _password = DpapiHelper.Decrypt(_service.Configuration.EncryptedPassword);
                if (_connectPassword != null) _connectPassword.Password = _password;
                NotifyOfPropertyChange(() => HasPassword);
            }

            // Projects load here only when the dialog opens at ProjectSelect on an already
            // connected session. The task is not awaited, and LoadProjectsAsync swallows its own
            // errors.
            if (mode == PlatformDialogStep.ProjectSelect && _service.DataContext.Connected)
            {
                _ = LoadProjectsAsync();
            }
        }

        #endregion Set Show Mode

        #region Confirm

        /// <summary>
        /// Runs only from ConfirmPage. With no remote project, it first uploads the local file,
        /// then queries the benches again to find the project record the upload created. Both paths
        /// then check out the remote repository, publish the session to DataContext and optionally
        /// load it. Any failure shows a message box and leaves the dialog on ConfirmPage.
        /// </summary>
        public async void ConfirmProject()
        {
            if (OperationStep != PlatformDialogStep.ConfirmPage)
            {
                return;
            }

            try
            {
                // Moving off ConfirmPage shows the progress page and also makes the guard above
                // reject a second click while the work is running.
                OperationStep = PlatformDialogStep.Downloading;

                if (_selectedTsProjectDto == null)
                {
                    CycleProgressBarMessage = PlatformsResources.MsgCreatingGitFolderUploading;
                    // Pushes the chosen local project file as a new repository named
                    // RepositoryName under the selected project and bench.
                    var localProjectResult = await _service.CommitLocalProjectAsync(
                        _selectedAlmItem.ProjectId,
                        _selectedAlmItem.Name,
                        _selectedBenchDto.BenchId,
                        _selectedBenchDto.BenchName,
                        RepositoryName,
                        SelectedLocalTsProject!);

                    if (!localProjectResult.Success)
                    {
                        TMessageBox.Show(
                            PlatformsResources.MsgPushProjectError,
                            localProjectResult.Message,
                            MessageBoxButton.OK,
                            400,
                            260);
                        return;
                    }

                    CycleProgressBarMessage = PlatformsResources.MsgQueryBenchInfo;
                    // Uses the same request as BindTestBench, built from the saved configuration
                    // rather than the form fields, to read the benches after the upload.
                    var benchList = await Platform.GetTestBenchesAsync(new IpassRequest
                    {
                        ProjectId = _service.Configuration.TestBenchProject,
                        Token = _service.Configuration.RespositoryToken,
                        Url = _service.Configuration.IPassInterfaceWorkItemServiceUrl
                    });
                    // Finds the selected bench by BenchId, then the first project whose ProjectId
                    // equals the selected project's id. For bench B1 with projects
                    // [{ProjectId=null}, {ProjectId="P7"}] and P7 selected, the second is chosen.
                    // A missing bench or no match gives null.
                    var projectNew = benchList?.FirstOrDefault(q => q.BenchId == _selectedBenchDto.BenchId)
                        ?.TsProjectList.FirstOrDefault(q => !string.IsNullOrEmpty(q.ProjectId) && q.ProjectId.Equals(_selectedAlmItem.ProjectId));

                    if (projectNew == null)
                    {
                        TMessageBox.Show(
                            PlatformsResources.MsgPushProjectFileError,
                            PlatformsResources.MsgPushProjectNotAssociated,
                            MessageBoxButton.OK,
                            400,
                            260);
                        return;
                    }
                    // Written to the field directly, so SelectedTsProjectItem raises no change
                    // notification here.
                    _selectedTsProjectDto = projectNew;
                }

                CycleProgressBarMessage = PlatformsResources.MsgCheckingOutProjectFiles;
                // Both paths meet here with a remote project; its CheckOutDir becomes the
                // workspace path.
                var checkoutResult = await _service.CheckoutRemoteProjectAsync(
                    _selectedTsProjectDto!.RepoUrl,
                    _selectedAlmItem!.Name,
                    _selectedBenchDto.BenchId);

                if (!checkoutResult.Success)
                {
                    TMessageBox.Show(
                        PlatformsResources.MsgPullProjectFileFailed,
                        checkoutResult.Message,
                        MessageBoxButton.OK,
                        400,
                        260);
                    return;
                }

                _workSpace = checkoutResult.CheckOutDir!;
                _service.DataContext.User = User;
                _service.DataContext.Project = _selectedAlmItem;
                _service.DataContext.TestBench = _selectedBenchDto;
                _service.DataContext.TsProject = _selectedTsProjectDto;

                // Stores a copy, so later clears of _benchsList by SetShowMode or BindTestBench do
                // not empty the session's bench list.
                _service.DataContext.TestBenchs = new ObservableCollection<TestBenchDto>(_benchsList);
                _service.DataContext.Connected = true;
                // Separators are rewritten with Configurations.OldSlash and NewSlash before the
                // path is stored for the rest of the session.
                _service.DataContext.WorkspacePath = _workSpace!.Replace(Interface.Configurations.OldSlash, Interface.Configurations.NewSlash);

                var historyService = IoC.Get<ObvoNor.Modules.MainWindow.Services.IProjectHistoryService>();
                // The display label joins the names, for example "Demo / Bench A" for project Demo
                // on bench Bench A.
                historyService.RecordRemoteProject(
                    _selectedAlmItem!.ProjectId,
                    _selectedBenchDto.BenchId,
                    $"{_selectedAlmItem!.Name} / {_selectedBenchDto.BenchName}",
                    _workSpace!);

                // The ids are saved only when AutoLoad is on. When it is off, previously saved ids
                // and the saved AutoLoad flag are left as they were.
                if (AutoLoad)
                {
                    _service.Configuration.AutoLoad = true;
                    _service.Configuration.ProjectId = _selectedAlmItem?.ProjectId;
                    _service.Configuration.BenchId = _selectedBenchDto?.BenchId;
                    _service.SaveConfigration();
                }
                if (!DeferredLoad)
                {
                    CycleProgressBarMessage = PlatformsResources.MsgLoadingProject;
                    _service.LoadFromTsProject();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the service or platform calls ends here; the finally block
                // below still returns the dialog to ConfirmPage.
                TMessageBox.Show(
                    PlatformsResources.MsgPullProjectFileFailed,
                    ex.Message,
                    MessageBoxButton.OK,
                    400,
                    260);
                return;
            }
            finally
            {
                // After any outcome the step goes back to ConfirmPage, so the guard above accepts
                // the next attempt. The early returns leave the method here, so Confirm below runs
                // only when the try block finishes.
                OperationStep = PlatformDialogStep.ConfirmPage;
            }
            Confirm();
        }

        #endregion Confirm

        #region Load Projects

        /// <summary>
        /// Clears the selection and refills the owned list in place from the platform. Exceptions
        /// are swallowed, which leaves the list empty or partly filled, and IsLoading is reset in
        /// every case.
        /// </summary>
        private async Task LoadProjectsAsync()
        {
            try
            {
                IsLoading = true;
                SelectedAlmItem = null;
                _projectsList.Clear();
                var projects = await Platform.GetProjectsAsync();
                if (projects != null)
                {
                    foreach (var item in projects)
                    {
                        _projectsList.Add(item);
                    }
                }
                // Re-pointing to the full list drops any active search filter, but
                // ProjectSearchText keeps whatever was typed.
                Projects = _projectsList;
            }
            catch (Exception)
            {
            }
            finally
            {
                IsLoading = false;
            }
        }

        #region Load Test Benches

        /// <summary>
        /// Loads every bench of the configured bench project and trims each bench's project list to
        /// the entry for the selected project. For a bench with [P1, P2] and P2 selected, the list
        /// becomes [P2]; with P9 selected, it becomes empty. Next relies on this to choose between
        /// ConfirmPage and LocalTsProjectSelect.
        /// </summary>
        private async Task BindTestBench()
        {
            try
            {
                IsLoading = true;
                SelectedBenchItem = null;
                _benchsList.Clear();
                var testBenches = await Platform.GetTestBenchesAsync(new IpassRequest
                {
                    ProjectId = _service.Configuration.TestBenchProject,
                    Token = _service.Configuration.RespositoryToken,
                    Url = _service.Configuration.IPassInterfaceWorkItemServiceUrl
                });

                if (testBenches != null && testBenches.Any())
                {
                    foreach (var item in testBenches)
                    {
                        // SelectedAlmItem must be set, which Next checks before calling this. The
                        // returned DTOs are modified in place.
                        var project = item.TsProjectList?.FirstOrDefault(q => q.ProjectId != null && q.ProjectId.Equals(SelectedAlmItem.ProjectId));
                        if (project != null)
                        {
                            item.TsProjectList = new List<TsProjectDto>(1)
                            {
                                project
                            };
                        }
                        else
                        {
                            item.TsProjectList = new List<TsProjectDto>();
                        }
                        _benchsList.Add(item);
                    }
                }

                TestBenchs = _benchsList;
            }
            catch (Exception)
            {
            }
            finally
            {
                IsLoading = false;
            }
        }

        #endregion Load Test Benches

        #endregion Load Projects

        #region Verify

        /// <summary>
        /// Returns the display name of each blank required setting, in a fixed order;
        /// whitespace-only counts as blank. An empty list means every required setting is present.
        /// AiUrl and User are not checked.
        /// </summary>
        private List<string> VerifyLoginConfig()
        {
            var missingItems = new List<string>();

            if (string.IsNullOrWhiteSpace(Url))
            {
                missingItems.Add(PlatformsResources.PlatformAddress);
            }

            if (string.IsNullOrWhiteSpace(TestBenchProject))
            {
                missingItems.Add(PlatformsResources.ManageTestBenchWorkItemProject);
            }

            if (string.IsNullOrWhiteSpace(GitPath))
            {
                missingItems.Add(PlatformsResources.LocalGitPath);
            }

            if (string.IsNullOrWhiteSpace(GitToken))
            {
                missingItems.Add(PlatformsResources.GitAccessToken);
            }

            if (string.IsNullOrWhiteSpace(RepositoryToken))
            {
                missingItems.Add(PlatformsResources.IPassApiToken);
            }

            if (string.IsNullOrWhiteSpace(IPassInterfaceWorkItemServiceUrl))
            {
                missingItems.Add(PlatformsResources.IPassWorkItemServiceUrl);
            }

            if (string.IsNullOrWhiteSpace(RepositoryUrl))
            {
                missingItems.Add(PlatformsResources.IPassRepoServiceUrl);
            }

            return missingItems;
        }

        #endregion Verify

        #region Login

        /// <summary>
        /// Checks the settings and the git executable, then signs in. On success it saves every
        /// setting, then either loads AutoLoadProjectId and AutoLoadBenchId at once (LoginOnly) or
        /// moves to project selection. A failure or exception is reported, and the dialog stays on
        /// its current page.
        /// </summary>
        public async void Login()
        {
            var missingItems = VerifyLoginConfig();
            if (missingItems.Count > 0)
            {
                TMessageBox.Show(
                    PlatformsResources.MsgLoginConfig,
                    PlatformsResources.MsgMissingConfigItems + Environment.NewLine +
                    string.Join(Environment.NewLine, missingItems),
                    MessageBoxButton.OK,
                    500,
                    320);
                return;
            }

            // Only existence is checked here; the git.exe file name is enforced only when the path
            // is chosen through SelectGitPath.
            if (!System.IO.File.Exists(GitPath!))
            {
                TMessageBox.Show(
                    PlatformsResources.MsgLoginConfig,
                    PlatformsResources.MsgGitFileNotExists,
                    MessageBoxButton.OK,
                    400,
                    260);
                return;
            }

            // Raised only after the checks above, so their early returns never leave Logging stuck
            // on; the finally block clears it.
            Logging = true;
            try
            {
                var result = await Platform.LoginAsync(Url!, User, _password!);
                if (result.Success)
                {
                    // Settings are saved only after a successful sign-in, so a failed attempt does
                    // not overwrite the stored configuration.
                    _service.Configuration.PolarionUrl = Url!;
                    _service.Configuration.TestBenchProject = TestBenchProject;
                    _service.Configuration.GitPath = GitPath;
                    _service.Configuration.GitToken = GitToken;
                    _service.Configuration.RepositoryUrl = RepositoryUrl;
                    _service.Configuration.RespositoryToken = RepositoryToken;
                    _service.Configuration.IPassInterfaceWorkItemServiceUrl = IPassInterfaceWorkItemServiceUrl;
                    _service.Configuration.AiUrl = AiUrl;
                    _service.Configuration.AiStatusSearchInterval = AiStatusSearchInterval;
                    _service.Configuration.SavePassword = SavePassword;
                    _service.Configuration.User = User;
                    
                    // The password is stored encrypted only when SavePassword is on. Otherwise any
                    // stored password is removed and AutoLoad is forced off, matching the
                    // SavePassword setter.
                    if (SavePassword)
                    {
                        _service.Configuration.EncryptedPassword = DpapiHelper.Encrypt(_password!);
                        _service.Configuration.AutoLoad = AutoLoad;
                    }
                    else
                    {
                        _service.Configuration.EncryptedPassword = null;
                        _service.Configuration.AutoLoad = false;
                    }
                    
                    _service.SaveConfigration();

                    // LoginOnly skips project and bench selection by using the ids the caller
                    // supplied. If loading fails, the dialog returns to the Login page with the
                    // error.
                    if (LoginOnly)
                    {
                        OperationStep = PlatformDialogStep.Downloading;
                        CycleProgressBarMessage = PlatformsResources.MsgCheckingOutProjectFiles;
                        var (success, error) = await _service.LoadProjectAsync(AutoLoadProjectId, AutoLoadBenchId);
                        if (success)
                        {
                            CycleProgressBarMessage = PlatformsResources.MsgLoadingProject;
                            await Task.Delay(50);
                            _service.LoadFromTsProject();
                            Confirm();
                        }
                        else
                        {
                            OperationStep = PlatformDialogStep.Login;
                            TMessageBox.Show(
                                PlatformsResources.MsgPullProjectFileFailed,
                                error!,
                                MessageBoxButton.OK,
                                500,
                                320);
                        }
                    }
                    else
                    {
                        OperationStep = PlatformDialogStep.ProjectSelect;
                        await LoadProjectsAsync();
                    }
                }
                else
                {
                    // Shows the platform's own message when there is one, and the generic login
                    // failure text otherwise.
                    TMessageBox.Show(PlatformsResources.MsgLoginFailed, string.IsNullOrEmpty(result.Message) ? PlatformsResources.MsgLoginFailed : result.Message, MessageBoxButton.OK, 400, 260);
                }
            }
            catch (Exception ex)
            {
                // Includes the exception message and stack trace, so it uses a larger 600 by 400
                // box.
                TMessageBox.Show(PlatformsResources.MsgLoginFailed, string.Format(PlatformsResources.MsgLoginException, ex.Message, ex.StackTrace), MessageBoxButton.OK, 600, 400);
            }
            finally
            {
                Logging = false;
            }
        }

        #endregion Login

        #region Page Cmd

        /// <summary>
        /// Moves one page back. ConfirmPage always returns to BenchSelect, even when it was reached
        /// through LocalTsProjectSelect. Login and Downloading have no case and stay where they
        /// are.
        /// </summary>
        public void Return()
        {
            switch (OperationStep)
            {
                case PlatformDialogStep.ProjectSelect:
                    OperationStep = PlatformDialogStep.Login;
                    break;

                case PlatformDialogStep.BenchSelect:
                    OperationStep = PlatformDialogStep.ProjectSelect;
                    break;

                case PlatformDialogStep.LocalTsProjectSelect:
                    OperationStep = PlatformDialogStep.BenchSelect;
                    break;

                case PlatformDialogStep.ConfirmPage:
                    OperationStep = PlatformDialogStep.BenchSelect;
                    break;
            }
        }

        /// <summary>
        /// Accepts the chosen file only when its name matches FileGitExe, ignoring case. Any other
        /// name shows a warning and leaves GitPath unchanged; cancelling the picker does nothing.
        /// </summary>
        public void SelectGitPath()
        {
            var dlg = new OpenFileDialog
            {
                Filter = PlatformsResources.FilterGitExecutable,
                FileName = PlatformsResources.FileGitExe,
                Title = PlatformsResources.MsgSelectGitExeFile
            };

            if (dlg.ShowDialog() == true)
            {
                if (Path.GetFileName(dlg.FileName).Equals(PlatformsResources.FileGitExe, StringComparison.OrdinalIgnoreCase))
                {
                    GitPath = dlg.FileName;
                }
                else
                {
                    TMessageBox.Show(PlatformsResources.MsgFileNameError,
                        PlatformsResources.MsgSelectCorrectGitExe,
                        MessageBoxButton.OK,
                        400,
                        260);
                }
            }
        }

        /// <summary>
        /// Moves one page forward. Each page needs its selection first; without it, the method
        /// returns and the page stays the same.
        /// </summary>
        public async Task Next()
        {
            switch (OperationStep)
            {
                case PlatformDialogStep.ProjectSelect:
                    if (SelectedAlmItem == null)
                    {
                        return;
                    }
                    OperationStep = PlatformDialogStep.BenchSelect;
                    // The step changes before the benches load, so the bench page shows its
                    // loading state while BindTestBench runs.
                    await BindTestBench();
                    break;

                case PlatformDialogStep.BenchSelect:
                    if (SelectedBenchItem == null)
                    {
                        return;
                    }
                    // After BindTestBench, a bench holds at most one project for the selected
                    // project, so a non-empty list means a remote project already exists and the
                    // dialog can go straight to confirmation.
                    if (SelectedBenchItem.TsProjectList != null && SelectedBenchItem.TsProjectList.Count >= 1)
                    {
                        var tsItem = SelectedBenchItem.TsProjectList.First();
                        SelectedTsProjectItem = tsItem;

                        OperationStep = PlatformDialogStep.ConfirmPage;
                    }
                    else
                    {
                        SelectedTsProjectItem = null;
                        // Suggested repository name, for example project "Demo Project" and bench
                        // "B 1" give "Demo_Project_B_1".
                        RepositoryName = $"{SelectedAlmItem.Name}_{SelectedBenchItem.BenchId}".Replace(' ', '_');
                        OperationStep = PlatformDialogStep.LocalTsProjectSelect;
                    }
                    break;

                case PlatformDialogStep.LocalTsProjectSelect:
                    // A path ending in ".Txe" (case-sensitive) moves on without an existence
                    // check; any other path must name an existing file.
                    if (SelectedLocalTsProject.EndsWith(@".Txe"))
                    {
                        OperationStep = PlatformDialogStep.ConfirmPage;
                    }
                    else if (File.Exists(SelectedLocalTsProject))
                    {
                        OperationStep = PlatformDialogStep.ConfirmPage;
                    }
                    break;
            }
        }

        #endregion Page Cmd

        #region PasswordBox Changed

        /// <summary>
        /// Password is not bindable on a WPF PasswordBox, so the view forwards each change here.
        /// </summary>
        public void PasswordChanged(PasswordBox sender, RoutedEventArgs eventArgs)
        {
            _password = sender.Password;
            NotifyOfPropertyChange(() => HasPassword);
        }

        /// <summary>
        /// Seeds the box with the current password, such as a decrypted saved one, and keeps the
        /// box so that SetShowMode can refresh it.
        /// </summary>
        public void PasswordLoaded(PasswordBox sender)
        {
            sender.Password = _password;
            _connectPassword = sender;
            NotifyOfPropertyChange(() => HasPassword);
        }

        #endregion PasswordBox Changed

        #region File Browse

        /// <summary>
        /// Both file pickers write the same property and differ only in their filter; cancelling
        /// leaves the earlier choice in place.
        /// </summary>
        public void SelectLocalTsProjectFile()
        {
            var dlg = new OpenFileDialog
            {
                Filter = PlatformsResources.FilterTSMasterProject,
            };

            if (dlg.ShowDialog() == true)
            {
                SelectedLocalTsProject = dlg.FileName;
            }
        }

        public void SelectLocalT7zProjectFile()
        {
            var dlg = new OpenFileDialog()
            {
                Filter = PlatformsResources.FilterTSMasterT7z,
            };

            if (dlg.ShowDialog() == true)
            {
                SelectedLocalTsProject = dlg.FileName;
            }
        }

        #endregion File Browse

        #region Search Cmd

        /// <summary>
        /// A null keyword is ignored, and an empty one restores the full list. Any other keyword
        /// fills the reused filter collection with projects whose names contain it, ignoring case:
        /// "dem" matches "Demo". The search always reads _projectsList, so it reflects the last
        /// load.
        /// </summary>
        public void OnProjectSearchStarted(object sender, FunctionEventArgs<string> e)
        {
            var keyword = e.Info;
            if (keyword != null)
            {
                if (string.IsNullOrEmpty(keyword))
                {
                    Projects = _projectsList;
                    return;
                }

                m_filterSearchProject.Clear();
                foreach (var item in _projectsList)
                {
                    if (item.Name.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        m_filterSearchProject.Add(item);
                    }
                }

                Projects = m_filterSearchProject;
            }
        }

        /// <summary>
        /// Same rules as the project search, applied to bench names against the full bench list.
        /// </summary>
        public void OnBenchSearchStarted(object sender, FunctionEventArgs<string> e)
        {
            var keyword = e.Info;
            if (keyword != null)
            {
                if (string.IsNullOrEmpty(keyword))
                {
                    TestBenchs = _benchsList;
                    return;
                }

                m_filterSearchBench.Clear();
                foreach (var item in _benchsList)
                {
                    if (item.BenchName.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        m_filterSearchBench.Add(item);
                    }
                }

                TestBenchs = m_filterSearchBench;
            }
        }

        #endregion Search Cmd
    }
}
