/*
 * Connects the desktop application to a remote test-management platform and to a Git-backed local
 * workspace. It checks out, updates and commits test projects, locks test cases for editing on the
 * server, and reads platform metadata. It also runs a cancellable background AI knowledge-base
 * setup. Remote calls go through an SDK created lazily from an imported factory. Local Git state
 * comes from running the git executable and parsing its NUL-separated status text into a
 * rate-limited cache. Loading a project fills the shared PlatFormsModel, rebuilds or refreshes the
 * project explorer tree, then starts AI initialization, whose progress updates count only while
 * its version number is current.
 */
namespace ObvoNor.Modules.Platforms.Services
{
    using PlatformSdks.Interface;
    using PlatformSdks.Model;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Threading;
    using Solbevex.Application.Main.Framework.Dialog;
    using Solbevex.Application.Main.Framework.Items;
    using Solbevex.Application.Main.Framework.Operation.Generic;
    using Solbevex.Application.Main.Framework.Utilities;
    using Solbevex.Framework.Core.Framework;
    using Solbevex.Framework.Core.Framework.Services;
    using ObvoNor.Framework.Utilities;
    using ObvoNor.Modules.CaseEditor.ViewModels;
    using ObvoNor.Modules.Explorers.Project.Models.Files;
    using ObvoNor.Modules.Explorers.Project.Models.Folders;
    using ObvoNor.Modules.Explorers.Project.ViewModels;
    using ObvoNor.Modules.Explorers.Signal.Explorers;
    using ObvoNor.Modules.Explorers.Signal.ViewModels;
    using ObvoNor.Modules.MainWindow.Services;
    using ObvoNor.Modules.Message;
    using ObvoNor.Modules.Platforms.Models;
    using ObvoNor.Modules.Output;
    using GitFileResult = ObvoNor.Modules.Platforms.Models.GitFileResult;
    using Environment = ObvoNor.Environment;
    using ObvoNor.Modules.Platforms.Interface;
    using ObvoNor.Modules.Project.Explorers;
    using ObvoNor.Modules.TreeGrid.Models;
    using Caliburn.Micro;
    using SharpCompress.Archives;
    using SharpCompress.Archives.SevenZip;
    using ObvoNor.Modules.Builtin;
    using ObvoNor.Modules.Builtin.ViewModels;
    using ObvoNor.Modules.Entities.TestCase;
    using ObvoNor.Modules.Explorers.Library.ViewModels;
    using ObvoNor.Modules.Jit.Interface;
    using ObvoNor.Modules.Platforms.ViewModels;
    using ObvoNor.Properties;
    using ObvoNor.Modules.Explorers.Toolbox.DesignLibrary.ViewModels;
    using System.Diagnostics;

    /// <summary>
    /// 平台服务实现类：负责管平台连接、项目检出、提交、更新、AI
    /// </summary>
    [Export(typeof(IPlatformsService))]
    public class PlatformsService : PropertyChangedBase, IPlatformsService
    {
        #region 字段
        /// <summary>
        /// MEF assigns this import after the constructor has run; the Platform property uses it the
        /// first time it is read.
        /// </summary>
        [Import(typeof(IPlatformFactory))]
        private IPlatformFactory _platformFactory;
        /// <summary>
        /// Cached SDK instance, created on the first Platform access and reused afterwards;
        /// InitializeAiCoreAsync calls this field directly instead of going through the property.
        /// </summary>
        private IPlatformSdk _platformSdk;
        [Import]
        private IProjectLoaderService _projectLoaderService;
        private const string MenuHeaderTsTest = "TSTest";
        private const string MenuHeaderTSTest_Resources = "TSTest\\Resources";
        private const string MenuHeaderTSTest_Project = "TSTest\\Project";
        private const string MenuHeaderTSTest_Project_Cases = "TSTest\\Project\\Cases";
        private const string MenuHeaderTSTest_Resources_TSFMU = "TSTest\\Resources\\TSFMU";

        /// <summary>
        /// Guards aiInitializeCts, aiInitializeTask and aiInitializeVersion as one unit, and also
        /// serializes the AI progress actions run through SafeInvokeUi.
        /// </summary>
        private readonly object aiInitializeLock = new object();
        private CancellationTokenSource aiInitializeCts;
        private Task aiInitializeTask;
        /// <summary>
        /// Incremented each time an AI initialization starts. A running task keeps the value it was
        /// started with, and once the two differ its progress updates and its final cleanup are
        /// skipped.
        /// </summary>
        private int aiInitializeVersion;
        /// <summary>
        /// Time of the last completed Git status read; DateTime.MinValue makes the next
        /// getter-triggered read run at once.
        /// </summary>
        private DateTime lastStatusUpdateTime = DateTime.MinValue;
        /// <summary>
        /// Minimum spacing of 5000 ms between status reads that are triggered by reading
        /// FileStatuses or HasWorkspaceFileChanges.
        /// </summary>
        private readonly TimeSpan updateCooldown = TimeSpan.FromMilliseconds(5000d);
        /// <summary>
        /// True while a status read is running; it is read and written only under fileStatusLock,
        /// so overlapping callers return immediately with the cached values.
        /// </summary>
        private bool isRefreshing;
        private readonly object fileStatusLock = new object();

        #endregion 字段

        /// <summary>
        /// Because MEF field imports are not yet assigned while the constructor runs, construction
        /// only prepares the data context, an empty status list and the saved configuration.
        /// </summary>
        public PlatformsService()
        {
            this.DataContext = new PlatFormsModel();
            this.FileStatuses = new List<GitFileStatus>();
            // Reads the configuration file beside the executable; when the file is absent a
            // default PlatformsConfiguration is used instead.
            this.LoadConfiger();
        }

        #region 属性
        /// <summary>
        /// 获取数据上下文
        /// </summary>
        public PlatFormsModel DataContext { get; private set; }

        /// <summary>
        /// 获取平台配置
        /// </summary>
        public PlatformsConfiguration Configuration { get; private set; }

        /// <summary>
        /// 获取平台接口
        /// </summary>
        public IPlatformSdk Platform
        {
            get
            {
                // The factory is asked for the ClientFramework SDK only once; later reads return
                // the same instance.
                if (this._platformSdk == null)
                {
                    this._platformSdk = this._platformFactory.GetPlatformSdk(PlatformType.ClientFramework);
                }

                // InitLogAsync is started again on every read of the property and its task is not
                // awaited.
                this._platformSdk.InitLogAsync();
                return this._platformSdk;
            }
        }

        /// <summary>
        /// Plain backing field without change notification; remote operations set it true at their
        /// start and reset it in their finally blocks.
        /// </summary>
        private bool _isBusy = false;

        /// <summary>
        /// 获取或者设置一个值，该值指示服务是否处于忙碌状态
        /// </summary>
        public bool IsBusy
        {
            get => this._isBusy;
            private set => this._isBusy = value;
        }

        /// <summary>
        /// 获取或者设置一个值，该值指示受影响的文件列表
        /// </summary>
        public List<GitFileStatus> FileStatuses
        {
            get
            {
                // Reading this property can run git synchronously on the caller's thread when the
                // 5-second cooldown has passed; the list returned is the one held after that read.
                this.UpdateFileStatusIfDue();
                return this._fileStatuses;
            }
            private set
            {
                this._fileStatuses = value;
            }
        }

        private List<GitFileStatus> _fileStatuses;

        /// <summary>
        /// 获取或者设置一个值，该值指定工作区文件是否发生过修改
        /// </summary>
        public bool HasWorkspaceFileChanges
        {
            get
            {
                // Shares the cooldown and the read with FileStatuses, so reading either property
                // can update both values at once.
                this.UpdateFileStatusIfDue();
                return this._hasChanged;
            }
            private set
            {
                this._hasChanged = value;
            }
        }

        private bool _hasChanged;

        private bool _aiInitializing;

        /// <summary>
        /// 获取或者设置一个值，该值指示AI是否处于初始化过程中
        /// </summary>
        public bool AiInitializing
        {
            get => this._aiInitializing;
            // Caliburn's Set assigns and raises PropertyChanged only when the value differs, so
            // bound views follow AI progress.
            set => this.Set(ref this._aiInitializing, value);
        }

        private bool _aiInitialized;

        /// <summary>
        /// 获取或者设置一个值，该值指示AI是否已经初始化完成
        /// </summary>
        public bool AiInitialized
        {
            get => _aiInitialized;
            set => this.Set(ref _aiInitialized, value);
        }

        private string _aiInitializeInfo;

        /// <summary>
        /// 获取或者设置一个值，该值指示AI初始化信息
        /// </summary>
        public string AiInitializeInfo
        {
            get => this._aiInitializeInfo;
            set => this.Set(ref this._aiInitializeInfo, value);
        }

        private string _aiInitializeResult;

        /// <summary>
        /// 获取或者设置一个值，该值指示AI初始化的结果
        /// </summary>
        public string AiInitializeResult
        {
            get => this._aiInitializeResult;
            set => this.Set(ref this._aiInitializeResult, value);
        }

        #endregion 属性

        #region 方法

        #region 远程同步

        /// <summary>
        /// 将本地工程提交远程仓库
        /// </summary> 
        /// <returns>操作结果或者null</returns>
        public async Task<CommitLocalProjectResult> CommitLocalProjectAsync(string projectId,
            string projectName, string benchId, string benchName,
            string repositoryName, string localFilePath)
        {
            // The whole staging, repository creation and first commit run on the thread pool, so
            // file copying does not block the caller.
            return await Task.Run(async () =>
            {
                try
                {
                    // The staging copy is placed under the cache folder, keyed by project name,
                    // bench id and repository name, apart from the user's original files.
                    string directoryPath = System.IO.Path.Combine(Environment.BasePath,
                        Configurations.RootFolder, Configurations.CacheFolder, projectName, benchId, repositoryName);
                    int index = 1;
                    string checkdirectoryPath = directoryPath;
                    // Example: if the folder Repo already exists the loop tries Repo~1, then
                    // Repo~2, and stops at the first name that does not exist, so an earlier
                    // staging copy is never reused.
                    while (Directory.Exists(checkdirectoryPath))
                    {
                        checkdirectoryPath = $"{directoryPath}~{index}";
                        index++;
                    }
                    directoryPath = checkdirectoryPath;
                    // A path ending in the Ttp file type is opened as a 7z archive and extracted;
                    // any other path causes the whole folder containing that file to be copied.
                    if (localFilePath.EndsWith(FileItemType.Ttp))
                    {
                        this.CopyFile(localFilePath, directoryPath);
                    }
                    else
                    {
                        this.CopyFolder(Path.GetDirectoryName(localFilePath), directoryPath);
                    }
                    // The default projects folder is removed from the staged copy before anything
                    // is sent, so it is not part of the first commit.
                    this.RemoveDefaultProjectsFolder(directoryPath);

                    // 创建code库
                    var createRepositoryResult = await this.Platform.CreateRepositoryAsync(
                        new CreateRepositoryRequest
                        {
                            Url = this.Configuration.RepositoryUrl,
                            Token = this.Configuration.RespositoryToken,
                            ProjectId = projectId,
                            BenchId = benchId,
                            DirectoryPath = repositoryName
                        });

                    // 创建失败
                    if (createRepositoryResult == null)
                    {
                        // A null SDK result gets the generic unknown-error text, while an
                        // unsuccessful result passes the server's own message through.
                        return new CommitLocalProjectResult
                        {
                            Success = false,
                            Message = PlatformsResources.MsgCreateRepoUnknownError
                        };
                    }

                    // 创建有错误
                    if (!createRepositoryResult.Success)
                    {
                        return new CommitLocalProjectResult
                        {
                            Success = false,
                            Message = createRepositoryResult.Message
                        };
                    }

                    // 或者项目spm库
                    var resultTopics = await this.Platform.GetTestBenchesAsync(new IpassRequest
                    {
                        ProjectId = this.Configuration.TestBenchProject,
                        Token = Configuration.RespositoryToken,
                        Url = Configuration.IPassInterfaceWorkItemServiceUrl,
                    });

                    // Picks the bench whose id matches and whose TS project list has an entry for
                    // this project id; the URL for the first commit is taken from that entry, not
                    // from the repository creation result.
                    var benchDto = resultTopics.FirstOrDefault(p => p.BenchId == benchId &&
                        p.TsProjectList.Any(p => !string.IsNullOrEmpty(p.ProjectId) && p.ProjectId.Equals(projectId)));

                    // 获取失败或者没有对应的spm库
                    if (benchDto == null || benchDto.TsProjectList.First(p => p.ProjectId == projectId).RepoUrl == null)
                    {
                        // Reached when the bench lookup finds nothing or the project's entry has
                        // no repository URL; the repository already exists on the server, but the
                        // first commit is not attempted.
                        return new CommitLocalProjectResult
                        {
                            Success = false,
                            Message = PlatformsResources.MsgCreateRepoSuccessButAssociateFailed
                        };
                    }

                    // 执行第一次提交
                    var commitResult = await this.Platform.FirstCommitAsync(new GitCommitRequest
                    {
                        RemoteUrl = benchDto.TsProjectList.First(p => p.ProjectId == projectId).RepoUrl,
                        LocalPath = directoryPath,
                        PersonalAccessToken = this.Configuration.GitToken,
                        GitExePath = this.Configuration.GitPath
                    });

                    if (commitResult == null)
                    {
                        // A null commit result is reported with the generic commit error text.
                        return new CommitLocalProjectResult
                        {
                            Success = false,
                            Message = PlatformsResources.MsgCommitFileUnknownError
                        };
                    }

                    if (!commitResult.Success)
                    {
                        return new CommitLocalProjectResult
                        {
                            Success = false,
                            Message = commitResult.Message,
                        };
                    }

                    // On success the result carries the repository URL returned by creation and
                    // the checkout directory reported by the first commit.
                    return new CommitLocalProjectResult
                    {
                        Success = true,
                        Message = Configurations.CommitFirstComment,
                        Repository = createRepositoryResult.RepositoryUrl,
                        CheckOutDirectory = commitResult.CheckOutDir,
                    };
                }
                catch (Exception ex)
                {
                    // Any exception, including copy or extraction errors that CopyFolder and
                    // CopyFile rethrow, becomes a failure result formatted with the bench id,
                    // message and stack trace.
                    return new CommitLocalProjectResult
                    {
                        Success = false,
                        Message = string.Format(PlatformsResources.MsgCommitLocalProjectException,
                           benchId, ex.Message, ex.StackTrace)
                    };
                }
            });
        }

        /// <summary>
        /// 检出远程工程到本地工作区
        /// </summary> 
        /// <returns>操作结果或者null</returns>
        public async Task<GitFileResult> CheckoutRemoteProjectAsync(string remoteUrl,
            string projectName, string benchId)
        {
            return await Task.Run(async () =>
            {
                try
                {
                    // IsBusy is reset in the finally block whatever the outcome.
                    this.IsBusy = true;
                    // The workspace path is BasePath, root folder, workspace folder, project name,
                    // then bench id; RepositoryPath is stored before the checkout, so it remains
                    // set even when the checkout fails.
                    string directoryPath = System.IO.Path.Combine(
                        System.IO.Path.Combine(
                            Environment.BasePath,
                            Configurations.RootFolder,
                            Configurations.WorkspaceFolder),
                        projectName, benchId);
                    this.DataContext.RepositoryPath = directoryPath;
                    var gitFileResult = await this.Platform.CheckoutFileAsync(new GitFileRequest
                    {
                        RemoteUrl = remoteUrl,
                        LocalPath = directoryPath,
                        PersonalAccessToken = this.Configuration.GitToken,
                        GitExePath = this.Configuration.GitPath,
                    });

                    // Copies the SDK result field by field into this module's own GitFileResult
                    // type; if the SDK returns null the property access throws and the catch
                    // reports it.
                    return new GitFileResult
                    {
                        Success = gitFileResult.Success,
                        Message = gitFileResult.Message,
                        LocalFilePath = gitFileResult.LocalFilePath,
                        FileSize = gitFileResult.FileSize,
                        Revision = gitFileResult.Revision,
                        OperationTime = gitFileResult.OperationTime,
                        CheckOutDir = gitFileResult.CheckOutDir,
                    };
                }
                catch (Exception ex)
                {
                    return new GitFileResult
                    {
                        Success = false,
                        Message = string.Format(PlatformsResources.MsgPullProjectFileException,
                            ex.Message, ex.StackTrace)
                    };
                }
                finally
                {
                    this.IsBusy = false;
                }
            });
        }

        /// <summary>
        /// 更新远程工程
        /// </summary>
        /// <returns>操作结果或者null</returns>
        public async Task<GitFileResult> UpdateAsync()
        {
            try
            {
                // The pull reuses TsProject.RepoUrl and RepositoryPath from the last successful
                // load, so a project must have been loaded before updating.
                this.IsBusy = true;
                var operationResult = await this.Platform.PullFileAsync(
                    new GitFileRequest
                    {
                        RemoteUrl = this.DataContext.TsProject.RepoUrl,
                        LocalPath = this.DataContext.RepositoryPath,
                        PersonalAccessToken = this.Configuration.GitToken,
                        GitExePath = this.Configuration.GitPath
                    });

                if (operationResult == null)
                {
                    return new GitFileResult
                    {
                        Success = false,
                        Message = PlatformsResources.MsgUpdateFailedUnknown,
                    };
                }

                // 如果拉取成功，计算拉取到了哪个目录
                if (operationResult.Success)
                {
                    // The reported directory has its slashes converted with the configured old and
                    // new slash constants, the same conversion LoadProjectAsync applies before
                    // storing WorkspacePath, so the two can be compared.
                    var checkOutDir = string.IsNullOrEmpty(operationResult.CheckOutDir) ? string.Empty
                        : operationResult.CheckOutDir.Replace(Configurations.OldSlash, Configurations.NewSlash);
                    // A different directory means the workspace moved, so the full
                    // LoadFromTsProject runs, including a new AI initialization; the same
                    // directory only refreshes the tree, resources and case check in place.
                    if (!string.IsNullOrEmpty(checkOutDir) && !checkOutDir.Equals(this.DataContext.WorkspacePath))
                    {
                        this.DataContext.WorkspacePath = checkOutDir;
                        this.LoadFromTsProject();
                    }
                    else
                    {
                        // 目录未变化时重新加载当前工程目录和测试用例
                        if (Application.Current?.Dispatcher != null)
                        {
                            // Tree nodes are bound to the UI, and after the await this code may be
                            // running off the UI thread, so the refresh goes through the
                            // dispatcher whenever an application dispatcher exists.
                            Application.Current.Dispatcher.Invoke(this.LoadLatestProjectFolderAndCases);
                        }
                        else
                        {
                            this.LoadLatestProjectFolderAndCases();
                        }
                    }
                }

                // The SDK result is returned as is on failure, after the reload step on success.
                return new GitFileResult
                {
                    Success = operationResult.Success,
                    Message = operationResult.Message,
                    LocalFilePath = operationResult.LocalFilePath,
                    FileSize = operationResult.FileSize,
                    Revision = operationResult.Revision,
                    OperationTime = operationResult.OperationTime,
                    CheckOutDir = operationResult.CheckOutDir,
                };
            }
            catch (Exception ex)
            {
                // Exceptions from the pull or from the reload become a failure result with message
                // and stack trace.
                return new GitFileResult
                {
                    Success = false,
                    Message = string.Format(PlatformsResources.MsgUpdateException,
                        ex.Message, ex.StackTrace),
                };
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// 提交远程配置文件
        /// </summary>
        /// <returns>操作结果或者null</returns>
        public async Task<GitSubmitResult> SubmitAsync(string commitMessage)
        {
            try
            {
                this.IsBusy = true;

                // Each of the three queries reads FileStatuses; only the first may trigger a Git
                // read, the others fall inside the cooldown and see the same list.
                var changedFiles = this.FileStatuses.Where(p => p.Status == FileStatusType.Change)
                    .Select(p => p.FullPath).ToList();
                var newFiles = this.FileStatuses.Where(p => p.Status == FileStatusType.New)
                    .Select(p => p.FullPath).ToList();
                var deletedFiles = this.FileStatuses.Where(p => p.Status == FileStatusType.Delete)
                    .Select(p => p.FullPath).ToList();

                // The platform is first told about test case files: changed and new files go in
                // one list, deleted files in another, and its response lists the server test case
                // records for them.
                var response = await this.Platform.CommitProjectAsync(
                    new CommitProjectRequest
                    {
                        ProjectId = this.DataContext.Project.ProjectId,
                        TsProjectId = this.DataContext.TsProject.ProjectId,
                        TsProjectName = this.DataContext.TsProject.Name,
                        RepoUrl = this.DataContext.TsProject.RepoUrl,
                        LocalPath = this.DataContext.RepositoryPath,
                        // 修改和新增的文件都需要上报
                        TestCaseList = changedFiles.Concat(newFiles).ToList(),
                        DeletedTestCaseList = deletedFiles.ToList()
                    });

                // When registration fails nothing is committed to Git.
                if (!response.Success)
                {
                    return new GitSubmitResult
                    {
                        Success = false,
                        Message = response.Message
                    };
                }

                var resultTopics = response.List;
                // Server ids and hyperlinks are written into the local case files before the Git
                // commit, so the rewritten files go into that same commit.
                await this.CaseRepositoryUrlAsync(resultTopics);

                // 执行git提交
                var gitResult = await this.Platform.CommitFilesAsync(
                    new GitCommitRequest
                    {
                        FilePaths = changedFiles.Concat(newFiles).Concat(deletedFiles).ToList(),
                        RemoteUrl = this.DataContext.TsProject.RepoUrl,
                        LocalPath = this.DataContext.RepositoryPath,
                        PersonalAccessToken = this.Configuration.GitToken,
                        GitExePath = this.Configuration.GitPath
                    });

                // 清除状态
                if (gitResult.Success)
                {
                    // Clearing the cached list and resetting the timestamp makes the next read
                    // query Git again instead of showing committed files as changed.
                    this.ClearFileStatus();
                }

                // The Git commit result is copied into the module's GitSubmitResult, including
                // revision, counts and committed files.
                return new GitSubmitResult
                {
                    Success = gitResult.Success,
                    Message = gitResult.Message,
                    Revision = gitResult.Revision,
                    CommittedFilesCount = gitResult.CommittedFilesCount,
                    CommitTime = gitResult.CommitTime,
                    ErrorDetails = gitResult.ErrorDetails,
                    CheckOutDir = gitResult.CheckOutDir,
                    CommittedFiles = gitResult.CommittedFiles
                };
            }
            catch (Exception ex)
            {
                // Exceptions from either step, including a null platform response, become a
                // failure result with message and stack trace.
                return new GitSubmitResult
                {
                    Success = false,
                    Message = string.Format(PlatformsResources.MsgSubmitProjectException,
                        ex.Message, ex.StackTrace)
                };
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void Logout()
        {
            // Cancels any running AI initialization without blocking. The version is not changed
            // here, so the cancelled run can still post its cancelled status.
            this.CancelAiInitialization(wait: false);

            try
            {
                // LogoutAsync is started and not awaited; only exceptions thrown before it returns
                // a task are caught and ignored.
                this.Platform.LogoutAsync();
            }
            catch (Exception)
            {
            }

            // Resetting the shared model matters because the lock, type and custom field methods
            // check Connected, Project or TsProject before calling the server.
            this.DataContext.Connected = false;
            this.DataContext.WorkspacePath = string.Empty;
            this.DataContext.RepositoryPath = string.Empty;
            this.DataContext.Project = null;
            this.DataContext.TestBench = null;
            this.DataContext.TestBenchs?.Clear();
            this.DataContext.TsProject = null;
            this.DataContext.IsLocalProject = false;
            // Open AI chat views and case editors are closed so none of them keeps working on the
            // project just left.
            DialogHelper.CloseAllAIChatViews();
            this.CloseAllTestCaseEditorDualOpt();

            // 关闭平台时显示默认工程
            this.LoadDefaultProject();
        }
        #endregion 远程同步

        /// <summary>
        /// 加载工作区： 更新项目工作目标后等等
        /// </summary>
        public void LoadFromTsProject()
        {
            // Open case editors are closed before the tree is rebuilt, then the tree, document
            // list, Git status and AI setup follow in that order.
            this.CloseAllTestCaseEditorDualOpt();
            this.LoadProjectFolderAndCases();
            this.LoadDocuments();
            // This read honours the cooldown, so a call within five seconds of the previous read
            // keeps the earlier list.
            this.UpdateFileStatusIfDue();

            // 初始化AI： 创建工程数据集，导入需求，把进度打印到输出窗口
            this.InitializeAI();
        }

        /// <summary>
        /// 加载指定测试用例文件
        /// </summary>
        /// <param name="testCaseId">测试用例ID</param>
        /// <returns></returns>
        public Task LoadDefaultCaseFile(string testCaseId)
        {
            // The scan and file parsing run on the thread pool; UI work later in the method goes
            // through the dispatcher.
            return Task.Run(() =>
            {
                // 搜索工作区 DefaultProjectsFolder 目录下所有的测试用例文件
                string defaultProjectsPath = System.IO.Path.Combine(
                    this.DataContext.WorkspacePath,
                    Configurations.DefaultProjectsFolder);

                // When the default projects folder does not exist the method returns quietly,
                // without the not-found message.
                if (!System.IO.Directory.Exists(defaultProjectsPath))
                {
                    return;
                }

                // Recursive scan of every case file matching the Ttc filter below the default
                // projects folder.
                var caseFiles = System.IO.Directory.EnumerateFiles(
                    defaultProjectsPath,
                    FileFilterUtils.Ttc,
                    SearchOption.AllDirectories);

                // 读取每个文件的平台信息并判断文件的TestCaseId值
                string testCaseFile = string.Empty;
                // Unreadable files and files without platform info are skipped. The loop does not
                // stop at a match, so when several files carry the same id the last one enumerated
                // is used.
                foreach (var item in caseFiles)
                {
                    try
                    {
                        // 读取测试用例文件
                        var testCase = XmlSerialize<TestCase>.Read(item);
                        // 没有自定义属性跳出
                        if (testCase == null || testCase.AttachedFields == null
                            || !testCase.AttachedFields.Any())
                        {
                            continue;
                        }

                        var tcInfo = testCase.AttachedFields.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
                        // 没有平台信息跳出
                        if (tcInfo == null)
                        {
                            continue;
                        }

                        //比较TestCaseId是否相同
                        if (tcInfo.TestCaseId != testCaseId)
                        {
                            continue;
                        }

                        testCaseFile = item;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (string.IsNullOrEmpty(testCaseFile))
                {
                    // This whole method runs inside Task.Run, so the box is shown on the UI thread.
                    Application.Current.Dispatcher.Invoke(() => TMessageBox.Show(PlatformsResources.MsgOpenCaseFileFailed,
                        string.Format(PlatformsResources.MsgTestCaseIdNotFound, testCaseId),
                        MessageBoxButton.OK, 500d, 320d));
                    return;
                }

                #region 跳转读取对应文件

                // The found file is looked up in the project explorer tree by exact,
                // case-sensitive comparison of full paths, so a file that the tree does not show
                // is not opened.
                var explorer = IoC.Get<ProjectToolBoxViewModel>();
                List<CaseFileItem> projectItems = new List<CaseFileItem>();
                this.GetCaseItems(explorer.Explorer.Tree.Children, projectItems);

                var filePath = projectItems.FirstOrDefault(p => p.FullPath.Equals(testCaseFile));
                if (filePath != null)
                {
                    // The tree selection is set first, then OpenDocument is run on the UI thread.
                    explorer.Explorer.SelectedItem = filePath;
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        explorer.OpenDocument();
                    });
                }
                #endregion
            });
        }

        /// <summary>
        /// 更新锁定状态
        /// </summary>
        /// <param name="filePath">测试用例文件路径</param>
        /// <param name="testCaseId">testcaseId的id信息</param>
        public async Task<UpdateEditingUserResult> TryLockTestCaseFileAsync(
            string filePath, string testCaseId = null)
        {
            // These defaults mean locked by the current user, and they are returned unchanged when
            // there is no TS project, the file has no attached fields, or no test case id can be
            // found.
            var result = new UpdateEditingUserResult();
            result.Success = true;
            result.Locked = true;
            result.LockedByOther = false;

            try
            {
                if (this.DataContext.TsProject == null)
                {
                    return result;
                }

                // Without an explicit id the id is read from the platform info stored in the local
                // case file.
                if (testCaseId == null)
                {
                    // 获取 testCaseId 和 projectId
                    var file = XmlSerialize<TestCase>.Read(filePath);
                    if (file.AttachedFields == null)
                    {
                        return result;
                    }

                    var platformsTestCaseInfo = file.AttachedFields.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
                    if (platformsTestCaseInfo == null || string.IsNullOrEmpty(platformsTestCaseInfo.TestCaseId))
                    {
                        return result;
                    }

                    testCaseId = platformsTestCaseInfo.TestCaseId;
                }

                #region 通过HTTP请求服务器
                // IsBusy is set only once the server is about to be queried.
                this.IsBusy = true;

                // 根据 testCaseId 获取 testcase 的编辑人CustomField
                var testcase = await this.Platform.GetTestcaseAsync(this.DataContext.Project.ProjectId, testCaseId);
                if (testcase == null)
                {
                    result.Success = false;
                    result.Locked = false;
                    result.LockedByOther = false;
                    result.Message = PlatformsResources.MsgGetTestCaseInfoFailed; // 获取测试用例信息失败
                    return result;
                }

                // The editing user is stored as a custom field on the remote test case; an absent
                // field or an empty value means nobody holds the lock.
                var lockUser = testcase.CustomFields.FirstOrDefault(p => p.Id.Equals(PlatformsTestCaseFiledKey.EditingUserId));

                // 为空则表示没有人锁定
                if (lockUser != null && !string.IsNullOrEmpty(lockUser.Value))
                {
                    // 不相等则表示锁被其他用户锁定了
                    if (string.Equals(lockUser.Value, this.DataContext.User))
                    {
                        // Already held by this user, so nothing is sent to the server.
                        result.Success = true;
                        result.LockedByOther = false;
                        result.Locked = true;
                    }
                    else
                    {
                        // Held by someone else: Success stays true and only Locked and
                        // LockedByOther tell the caller that editing is not allowed.
                        result.Success = true;
                        result.Locked = false;
                        result.LockedByOther = true;
                        result.Message = string.Format(PlatformsResources.MsgLockedByUser,
                            lockUser.Value);
                    }

                    return result;
                }

                // 锁定测试用例编辑
                var operateResult = await this.Platform.UpdateEditingUserIdAsync(new EditingUserDto
                {
                    ProjectId = this.DataContext.Project.ProjectId,
                    TestCaseId = testcase.TestCaseId,
                    UserId = this.DataContext.User
                });

                // Claims the lock by writing the current user into the editing user field of the
                // test case.
                if (operateResult == null || !operateResult.Success)
                {
                    result.Success = false;
                    result.LockedByOther = false;
                    result.Locked = false;
                    // Uses the unknown-error text when there is no result or no message, otherwise
                    // formats the server message into the failure text.
                    result.Message = operateResult == null || string.IsNullOrEmpty(operateResult.Message)
                        ? PlatformsResources.MsgUpdateEditingUserFailedUnknown // 锁定失败，未知异常！
                        : string.Format(PlatformsResources.MsgUpdateEditingUserFailed, operateResult.Message); // 锁定失败：{0}
                    return result;
                }

                // Lock claimed: the caller may edit.
                result.Success = true;
                result.LockedByOther = false;
                result.Locked = true;

                return result;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a failed file read, is reported as failure with neither
                // lock flag set.
                result.Success = false;
                result.Locked = false;
                result.LockedByOther = false;
                result.Message = string.Format(PlatformsResources.MsgLockCaseEditException,
                    ex.Message, ex.StackTrace);
                return result;
            }
            finally
            {
                // Runs even for early returns before IsBusy was set, so it is always false
                // afterwards.
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// 编辑完成后解除锁定
        /// </summary>
        /// <param name="filePath">测试用例文件路径</param>
        /// <param name="testCaseId">testcaseId的id信息</param>
        public async Task<UpdateEditingUserResult> UnLockTestCaseFileAsync(
            string filePath, string testCaseId = null)
        {
            // These defaults are returned when there is no TS project or no test case id; unlike
            // locking, this method never reads the id from the file.
            var result = new UpdateEditingUserResult();
            result.Success = true;
            result.Locked = true;
            result.LockedByOther = false;

            try
            {
                if (this.DataContext.TsProject == null || testCaseId == null)
                {
                    return result;
                }

                #region 通过Http请求服务期
                // From here on the server is queried.
                this.IsBusy = true;

                // 根据 testCaseId 获取 testcase 的编辑人CustomField
                var testcase = await this.Platform.GetTestcaseAsync(this.DataContext.Project.ProjectId, testCaseId);
                if (testcase == null)
                {
                    result.Success = false;
                    result.Locked = false;
                    result.LockedByOther = false;
                    result.Message = PlatformsResources.MsgGetTestCaseInfoFailed;
                    return result;
                }

                // The editing user field is looked up the same way as when locking.
                var lockUser = testcase.CustomFields.FirstOrDefault(p => p.Id.Equals(PlatformsTestCaseFiledKey.EditingUserId));

                // 锁定人不是当前用户则不能解除锁定
                if (lockUser != null && lockUser.Value != this.DataContext.User)
                {
                    result.Success = true;
                    result.Locked = false;
                    result.LockedByOther = true;
                    result.Message = string.Format(PlatformsResources.MsgCaseLockedByUser, lockUser.Value);  
                    return result;
                }

                // Nothing to release when the field is absent or empty; reported as success with a
                // not-locked message.
                if (lockUser == null || string.IsNullOrEmpty(lockUser.Value))
                {
                    result.Success = true;
                    result.Locked = false;
                    result.LockedByOther = false;
                    result.Message = PlatformsResources.MsgCaseNotLocked;
                    return result;
                }

                // 解除定测试用例编辑
                var operateResult = await this.Platform.UpdateEditingUserIdAsync(new EditingUserDto
                {
                    ProjectId = this.DataContext.TsProject.ProjectId,
                    TestCaseId = testCaseId,
                    UserId = string.Empty
                });

                // Releasing writes an empty user id; Success mirrors the server result and both
                // lock flags are cleared.
                result.Success = operateResult.Success;
                result.Locked = false;
                result.LockedByOther = false;

                return result;
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are reported as failure with neither lock flag set.
                result.Success = false;
                result.Locked = false;
                result.LockedByOther = false;
                result.Message = string.Format(PlatformsResources.MsgUnlockCaseEditException,
                    ex.Message, ex.StackTrace);
                return result;
            }
            finally
            {
                this.IsBusy = false;
            }
        }
        #endregion 方法

        #region 获取用例信息

        /// <summary>
        /// 获取远程用例的操作权限
        /// </summary>
        public async Task<UpdateEditingUserResult> GetCaseFileCanLockAsync(
            string filePath, string testCaseId = null)
        {
            // Locked is never assigned on the early returns below, so it keeps its default value.
            var result = new UpdateEditingUserResult();
            result.Success = true;
            result.LockedByOther = false;

            if (this.DataContext.TsProject == null)
            {
                return result;
            }

            // Without an id no server call is made.
            if (testCaseId == null)
            {
                return result;
            }

            // 获取当前用例信息
            this.IsBusy = true;

            try
            {
                // Unlike the lock methods, IsBusy was set before the try, and the finally still
                // resets it.
                var testcase = await this.Platform.GetTestcaseAsync(
                    this.DataContext.Project.ProjectId, testCaseId);

                if (testcase == null)
                {
                    result.Success = false;
                    result.Message = PlatformsResources.MsgGetTestCaseInfoFailed; // 获取测试用例信息失败
                    return result;
                }

                // 获取 用例的编辑锁定人
                var lockUser = testcase.CustomFields.FirstOrDefault(p => p.Id.Equals(PlatformsTestCaseFiledKey.EditingUserId));
                // No editing user field means nobody holds the lock; LockUser is set to an empty
                // string.
                if (lockUser == null)
                {
                    result.Success = true;
                    result.LockedByOther = false;
                    result.LockUser = string.Empty;
                    result.Locked = false;
                    return result;
                }

                // Held by this user: Locked is true and LockUser carries the name.
                if (lockUser.Value.Equals(this.DataContext.User))
                {
                    result.Success = true;
                    result.LockedByOther = false;
                    result.Locked = true;
                    result.LockUser = lockUser.Value;
                }
                else
                {
                    // Held by someone else: still a successful query, with the holder's name in
                    // both the message and LockUser.
                    result.Success = true;
                    result.Message = string.Format(PlatformsResources.MsgCaseLockedByOtherUser, lockUser.Value);
                    result.LockUser = lockUser.Value;
                    result.LockedByOther = true;
                    result.Locked = false;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Exceptions are reported as failure with the formatted message.
                result.Success = false;
                result.Message = string.Format(PlatformsResources.MsgGetTestCaseInfoException,
                    ex.Message, ex.StackTrace);
                result.LockedByOther = false;
                return result;
            }
            finally
            {
                this.IsBusy = false;
            }
        }

        /// <summary>
        /// 判断远程用例是否由当前用户锁定
        /// </summary>
        public Task<bool> GetCaseFileLockedAsync(
            string filePath, string testCaseId = null)
        {
            // Answers whether the current user holds the lock, on the thread pool.
            return Task.Run(async () =>
            {
                // Without a TS project nothing is checked and the answer is false.
                if (this.DataContext.TsProject == null)
                {
                    return false;
                }

                string _testCaseId;
                // 没有传入TestCaseId时从本地文件中读取
                if (testCaseId == null)
                {
                    try
                    {
                        var file = XmlSerialize<TestCase>.Read(filePath);
                        if (file.AttachedFields == null)
                        {
                            // A local file without attached fields, without a platform id, or that
                            // cannot be read counts as locked by the current user, so the caller
                            // gets true.
                            return true;
                        }

                        var platformsTestCaseInfo = file.AttachedFields.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
                        if (platformsTestCaseInfo == null || string.IsNullOrEmpty(platformsTestCaseInfo.TestCaseId))
                        {
                            return true;
                        }

                        _testCaseId = platformsTestCaseInfo.TestCaseId;
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                }
                else
                {
                    _testCaseId = testCaseId;
                }

                // An explicitly passed empty id is also treated as locked.
                if (string.IsNullOrEmpty(_testCaseId))
                {
                    return true;
                }

                try
                {
                    // 获取当前用例信息
                    var testcase = await this.Platform.GetTestcaseAsync(
                        this.DataContext.Project.ProjectId, _testCaseId);

                    // Server-side problems, such as a missing test case or a query exception,
                    // return false, unlike the local read failures above that return true.
                    if (testcase == null)
                    {
                        return false;
                    }

                    var lockUser = testcase.CustomFields.FirstOrDefault(p => p.Id.Equals(PlatformsTestCaseFiledKey.EditingUserId));
                    if (lockUser == null)
                    {
                        return false;
                    }

                    // True only when the editing user field equals the current user exactly.
                    if (lockUser.Value == this.DataContext.User)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            });
        }

        /// <summary>
        /// 获取平台测试用例类型列表
        /// </summary>
        /// <returns></returns>
        public async Task<List<Tuple<string, string>>> GetTestTypesAsync()
        {
            // Without a connection or a selected project an empty list is returned and the server
            // is not called.
            if (!this.DataContext.Connected)
            {
                return new List<Tuple<string, string>>();
            }

            if (this.DataContext.Project == null)
            {
                return new List<Tuple<string, string>>();
            }

            try
            {
                // Null, empty or failing server responses all end as an empty list.
                var caseTypes = await this.Platform.GetTestcaseTypesAsync(this.DataContext.Project.ProjectId);
                if (caseTypes == null || !caseTypes.Any())
                {
                    return new List<Tuple<string, string>>();
                }

                var items = new List<Tuple<string, string>>();
                // Each server type becomes a tuple of TestCaseTypeId and TestCaseTypeName in
                // server order.
                foreach (var item in caseTypes)
                {
                    // 创建标准用例和自定义类型
                    items.Add(new Tuple<string, string>(item.TestCaseTypeId, item.TestCaseTypeName));
                }

                return items;
            }
            catch (Exception)
            {
                return new List<Tuple<string, string>>();
            }
        }

        /// <summary>
        /// Appends copies of the server's custom fields for one test case type to the caller's
        /// list, returning success with an empty message. The list is not cleared first, and fields
        /// added before an exception stay in it.
        /// </summary>
        public async Task<(bool, string)> InitializeCustomFiledAsync(string testCaseTypeId,
            List<PlatformsTestCaseCustomField> customFields)
        {
            // Connection and project checks return their own message texts without calling the
            // server.
            if (!this.DataContext.Connected)
            {
                return (false, PlatformsResources.MsgNotConnectedToPlatform);
            }

            if (this.DataContext.Project == null)
            {
                return (false, PlatformsResources.MsgNoProjectSelected);
            }

            try
            {
                var fields = await this.Platform.GetTestcaseCustomFieldsAsync(this.DataContext.Project.ProjectId,
                   testCaseTypeId);

                // A null field list is reported with the unknown-error text; an empty list is a
                // success with nothing added.
                if (fields == null)
                {
                    // 获取自定义字段失败，未知异常
                    return (false, PlatformsResources.MsgGetCustomFieldsUnknownError);
                }

                foreach (var item in fields)
                {
                    var field = new PlatformsTestCaseCustomField
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Type = item.Type,
                        Required = item.Required,
                        Value = item.Value
                    };

                    // Enum options are copied only when the server supplied them.
                    if (item.Enums != null)
                    {
                        field.Enums = new List<PlatformsTestCaseCustomFieldEnum>();
                        foreach (var value in item.Enums)
                        {
                            field.Enums.Add(
                                new PlatformsTestCaseCustomFieldEnum
                                {
                                    Id = value.Id,
                                    Name = value.Name
                                });
                        }
                    }

                    customFields.Add(field);
                }

                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                // Exceptions become a false result with the formatted message and stack trace.
                return (false,
                    string.Format(PlatformsResources.MsgGetCustomFieldsException, ex.Message, ex.StackTrace));
            }
        }
        #endregion 获取用例信息

        #region 加载项目

        /// <summary>
        /// 加载项目
        /// </summary>
        /// <param name="projectId">项目ID</param>
        /// <param name="benchId">测试台架ID</param>
        /// <returns>异步Task对象</returns>
        public async Task<(bool, string)> LoadProjectAsync(string projectId, string benchId)
        {
            try
            {
                // Project ids are compared with ==, which is case-sensitive.
                var projects = await this.Platform.GetProjectsAsync();
                var project = projects.FirstOrDefault(p => p.ProjectId == projectId);

                if (project == null)
                {
                    return (false,
                        string.Format(PlatformsResources.MsgProjectNotFound, projectId));
                }

                // The bench list comes from the configured test-bench project and IPass URL, not
                // from the project being loaded.
                var responseTopics = await this.Platform.GetTestBenchesAsync(new IpassRequest
                {
                    ProjectId = this.Configuration.TestBenchProject,
                    Token = Configuration.RespositoryToken,
                    Url = Configuration.IPassInterfaceWorkItemServiceUrl,
                });

                var testBench = responseTopics.FirstOrDefault(p => p.BenchId == benchId);
                if (testBench == null)
                {
                    return (false, string.Format(PlatformsResources.MsgBenchNotFoundInProject, projectId, benchId));
                }

                // Only TS project entries with a non-empty id equal to the project id are
                // accepted.
                var tsProjectDto = testBench.TsProjectList.FirstOrDefault(p => !string.IsNullOrEmpty(p.ProjectId) && p.ProjectId.Equals(projectId));
                if (tsProjectDto == null)
                {
                    return (false, string.Format(PlatformsResources.MsgNoTsProjectForBench, benchId));
                }

                // The checkout runs before any DataContext assignment apart from RepositoryPath,
                // so a failed load leaves the previous project, bench and connection state in
                // place.
                var response = await this.CheckoutRemoteProjectAsync(
                    tsProjectDto.RepoUrl, project.Name, testBench.BenchId);

                // A missing or empty failure message is replaced with the generic pull failure
                // text.
                if (response == null || !response.Success)
                {
                    // 拉取远程工程文件失败
                    return (false,
                        response == null || string.IsNullOrEmpty(response.Message)
                        ? PlatformsResources.MsgPullProjectFileFailed : response.Message);
                }

                // 赋值属性
                this.DataContext.Project = project;
                this.DataContext.TestBench = testBench;
                this.DataContext.TsProject = tsProjectDto;
                // The whole bench list is kept so other views can offer every bench from the same
                // response.
                this.DataContext.TestBenchs = new ObservableCollection<TestBenchDto>(responseTopics);
                this.DataContext.Connected = true;
                // The user stored here is compared against the editing user field by the lock
                // methods.
                this.DataContext.User = this.Configuration.User;

                // 检出服务器目录可能不一样，取代不一致的目录
                this.DataContext.WorkspacePath = response.CheckOutDir.Replace(Configurations.OldSlash,
                    Configurations.NewSlash);

                // 记录项目历史记录（Git 远程拉取）
                IoC.Get<IProjectHistoryService>().RecordRemoteProject(
                    projectId,
                    benchId,
                    $"{project.Name}-TS-{testBench.BenchName}",
                    response.CheckOutDir);

                // 加载成功，放行测试工程
                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                // Exceptions from any step become a false result with message and stack trace.
                return (false, // 自动拉取测试工程发生异常
                    string.Format(PlatformsResources.MsgAutoPullProjectException, ex.Message, ex.StackTrace));
            }
        }
        #endregion 加载项目

        #region 初始化AI

        /// <summary>
        /// 初始化AI知识库
        /// </summary>
        public void InitializeAI(bool createDataSet = true)
        {
            // Each call cancels any running AI initialization and starts a new one; the caller
            // does not wait for it.
            this.SetupAiInitialization(createDataSet);
        }

        /// <summary>
        /// 支持取消的AI初始化（内置互斥）
        /// </summary>
        /// <param name="createDataSet">是否创建工程数据集</param>
        private void SetupAiInitialization(bool createDataSet = true)
        {
            // Cancels the previous run without blocking the caller.
            this.CancelAiInitialization(wait: false);

            var cts = new CancellationTokenSource();

            lock (this.aiInitializeLock)
            {
                this.aiInitializeCts = cts;
                // Example: if two runs have already started, this run stores version 3 and passes
                // 3 to its task; a later start sets the field to 4, after which this run's
                // SafeInvokeUi calls and final cleanup no longer take effect.
                var localVersion = ++this.aiInitializeVersion;
                // The task is started inside the lock, so the token source, task and version are
                // published together and CancelAiInitialization never sees a mixed state.
                this.aiInitializeTask = Task.Run(() => this.InitializeAiCoreAsync(localVersion, cts.Token, createDataSet));
            }
        }

        /// <summary>
        /// 取消AI初始化
        /// </summary>
        /// <param name="wait">是否等待任务终止</param>
        private void CancelAiInitialization(bool wait = true)
        {
            Task task;
            CancellationTokenSource cts;

            // Takes a consistent snapshot of the task and its token source under the lock.
            lock (this.aiInitializeLock)
            {
                task = this.aiInitializeTask;
                cts = this.aiInitializeCts;
            }

            // Cancellation is requested only for a task that has not yet finished.
            if (task != null && !task.IsCompleted)
            {
                cts?.Cancel();

                if (wait)
                {
                    // The blocking wait swallows every exception, including cancellation.
                    try { task.GetAwaiter().GetResult(); }
                    catch (OperationCanceledException) { }
                    catch (Exception) { }
                }
            }

            // Non-waiting path: the fields are cleared only if they still refer to the same task,
            // and the token source is disposed only after that task ends, because the task may
            // still be observing its token.
            if (!wait && task != null && !task.IsCompleted)
            {
                // 不阻塞主线程：旧任务自行退出，新任务照常启动
                lock (this.aiInitializeLock)
                {
                    if (ReferenceEquals(this.aiInitializeTask, task))
                    {
                        this.aiInitializeTask = null;
                        this.aiInitializeCts = null;
                    }
                }

                if (cts != null)
                {
                    _ = task.ContinueWith(_ =>
                    {
                        try { cts.Dispose(); } catch { }
                    }, TaskScheduler.Default);
                }

                // Nothing more is done here; the old task's own finally block skips cleanup once
                // its version is stale.
                return;
            }

            // 等待路径：正常清理
            lock (this.aiInitializeLock)
            {
                // The task is finished or was awaited, so the token source can be disposed at once
                // if the fields still belong to it.
                if (ReferenceEquals(this.aiInitializeTask, task))
                {
                    this.aiInitializeTask = null;
                    this.aiInitializeCts?.Dispose();
                    this.aiInitializeCts = null;
                }
            }
        }

        /// <summary>
        /// 判断是否可以提交UI更新（越过退出检查）
        /// </summary>
        /// <param name="localVersion">本地版本</param>
        /// <param name="action">操作逻辑</param>
        private void SafeInvokeUi(int localVersion, Action action)
        {
            // 如果版本号匹配，才执行 UI 更新
            lock (this.aiInitializeLock)
            {
                // The action runs synchronously on the calling thread while the lock is held; it
                // is not marshalled to the dispatcher.
                if (localVersion != this.aiInitializeVersion)
                {
                    return; // 发现脏任务，直接丢弃
                }

                action.Invoke();
            }
        }
        #endregion 初始化AI

        #region 其他公开方法

        /// <summary>
        /// 保存系统配置
        /// </summary>
        public void SaveConfigration()
        {
            try
            {
                // The configuration file sits beside the executable, the same location
                // LoadConfiger reads.
                string fileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Configurations.ConfigurationFileName);
                // Works on a clone so that the in-memory GitToken keeps its plain form; only the
                // written copy is Base64 encoded, and LoadConfiger reverses that encoding.
                PlatformsConfiguration temp = XmlSerialize<PlatformsConfiguration>.Clone(this.Configuration);

                string encodedString = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(temp.GitToken));
                temp.GitToken = encodedString;

                // 写入配置文件
                XmlSerialize<PlatformsConfiguration>.Write(temp, fileName);
            }
            catch (Exception)
            {

            }
        }
        #endregion 其他公开方法

        #region 私有辅助方法
        /// <summary>
        /// 强制刷新文件状态
        /// </summary>
        public void RefreshFileStatus()
        {
            // Forcing skips the cooldown but not the isRefreshing guard, so a call during an
            // ongoing read returns without reading.
            this.UpdateFileStatusIfDue(true);
        }

        private void UpdateFileStatusIfDue(bool force = false)
        {
            lock (this.fileStatusLock)
            {
                // 如果正在刷新，或者距离上次刷新时间太短，直接跳过
                if (this.isRefreshing)
                {
                    return;
                }

                // Example with the 5000 ms cooldown: a read at 0 s queries Git, one at 3 s returns
                // the cached list, and one at 6 s queries again.
                if (!force && DateTime.Now - this.lastStatusUpdateTime < this.updateCooldown)
                {
                    return;
                }

                // The flag is set inside the lock, but Git runs outside it, so the lock is never
                // held while a process runs.
                this.isRefreshing = true;
            }

            // 内部实际执行 Git 检查的逻辑
            try
            {
                // The list and the flag are replaced together from the same Git output.
                var statuses = this.GetGitWorkspaceStatuses();
                this.FileStatuses = statuses.FileStatuses;
                this.HasWorkspaceFileChanges = statuses.HasWorkspaceFileChanges;
                // The timestamp moves only when no exception occurs, so a failed read is retried
                // on the next access; early empty returns from GetGitWorkspaceStatuses still count
                // as a completed read.
                this.lastStatusUpdateTime = DateTime.Now;
            }
            catch (Exception)
            {
                // 忽略刷新异常
            }
            finally
            {
                lock (this.fileStatusLock)
                {
                    this.isRefreshing = false;
                }
            }
        }

        private void ClearFileStatus()
        {
            try
            {
                // Clears the existing list object in place, so a list reference held by a caller
                // also becomes empty.
                this.FileStatuses.Clear();
                this.HasWorkspaceFileChanges = false;
                // MinValue makes the next getter-triggered read run immediately.
                this.lastStatusUpdateTime = DateTime.MinValue;
            }
            catch (Exception)
            {
                
            }
        }
        
        /// <summary>
        /// Returns the project files that have a Git status, plus a flag telling whether any path
        /// under the configured folder changed. A missing path, a folder outside a working tree or
        /// a failed git call all give an empty list and false.
        /// </summary>
        private (List<GitFileStatus> FileStatuses, bool HasWorkspaceFileChanges) GetGitWorkspaceStatuses()
        {
            // Keys are compared case-insensitively, so one file reported with different casing
            // keeps a single entry.
            var result = new Dictionary<string, GitFileStatus>(StringComparer.OrdinalIgnoreCase);
            bool hasWorkspaceFileChanges = false;

            if (string.IsNullOrWhiteSpace(this.DataContext.RepositoryPath))
            {
                return (new List<GitFileStatus>(), false);
            }

            if (!Directory.Exists(this.DataContext.RepositoryPath))
            {
                return (new List<GitFileStatus>(), false);
            }

            // The configured folder may be a subfolder of the Git working tree, so the tree root
            // is queried separately.
            string queryRoot = NormalizePath(this.DataContext.RepositoryPath);
            string repositoryRoot = this.TryGetGitWorkingTreeRoot(queryRoot);
            if (string.IsNullOrEmpty(repositoryRoot))
            {
                return (new List<GitFileStatus>(), false);
            }

            // Both paths are checked again against each other so a root that does not contain the
            // configured folder is rejected.
            if (!this.IsPathWithinRepository(queryRoot, repositoryRoot))
            {
                return (new List<GitFileStatus>(), false);
            }

            if (!this.TryReadGitIndex(repositoryRoot, out string statusText))
            {
                return (new List<GitFileStatus>(), false);
            }

            foreach ((char indexStatus, char workTreeStatus, string pathText) in this.ParseGitPorcelainStatus(statusText))
            {
                // Git reports paths relative to the working-tree root with forward slashes, so
                // they are joined to that root and converted to the local separator.
                string fullPath = NormalizePath(Path.Combine(repositoryRoot, pathText.Replace('/', Path.DirectorySeparatorChar)));

                // Entries outside the configured folder are skipped even though they belong to the
                // same repository.
                if (!this.IsPathWithinRepository(fullPath, queryRoot))
                {
                    continue;
                }

                FileStatusType? fileStatusType = this.ConvertGitStatus(indexStatus, workTreeStatus);
                if (fileStatusType.HasValue)
                {
                    // Any recognized status on any file type sets the change flag, even when the
                    // entry is not added to the list below.
                    hasWorkspaceFileChanges = true;
                }

                // Only entries whose extension equals the Ttp file item type, compared
                // case-insensitively, go into the list.
                bool isGitInternalFile = string.Equals(
                    Path.GetExtension(pathText), FileItemType.Ttp, StringComparison.OrdinalIgnoreCase);

                if (!isGitInternalFile)
                {
                    continue;
                }

                if (!fileStatusType.HasValue)
                {
                    continue;
                }

                // Example: if one path is seen as Change (1) and then as Delete (3), Delete
                // replaces it; a later New (2) for the same path does not replace Delete.
                if (!result.TryGetValue(fullPath, out GitFileStatus existingStatus)
                    || this.ToSeverity(fileStatusType.Value) > this.ToSeverity(existingStatus.Status))
                {
                    result[fullPath] = new GitFileStatus
                    {
                        FullPath = fullPath,
                        Status = fileStatusType.Value
                    };
                }
            }

            return (result.Values.ToList(), hasWorkspaceFileChanges);
        }

        private string TryGetGitWorkingTreeRoot(string path)
        {
            // Runs the configured root query in the given folder; a failed command, blank output
            // or a reported folder that does not exist all give null.
            if (!this.TryRunGitCommand(path, Configurations.RepositoryRootGitCommand, out string output))
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(output))
            {
                return null;
            }

            // Output is trimmed because the command prints a trailing newline.
            string repositoryRoot = output.Trim();
            if (!Directory.Exists(repositoryRoot))
            {
                return null;
            }

            return NormalizePath(repositoryRoot);
        }

        private bool TryReadGitIndex(string path, out string statusText)
        {
            // The status query is run from the working-tree root, so reported paths are relative
            // to it.
            return this.TryRunGitCommand(
                path,
                Configurations.StatusGitCommand,
                out statusText);
        }

        private bool TryRunGitCommand(string workingDirectory, string arguments, out string output)
        {
            output = string.Empty;

            try
            {
                // Arguments are built from a configuration prefix, the working directory, a second
                // configuration fragment, then the command; the directory also serves as the
                // process working directory.
                var startInfo = new ProcessStartInfo
                {
                    FileName = this.GetGitExecutablePath(),
                    Arguments = Configurations.PorcelainConfigurationFile + workingDirectory + Configurations.ForceCheckConfigurationFile + arguments,
                    WorkingDirectory = workingDirectory,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true,
                    StandardOutputEncoding = System.Text.Encoding.UTF8,
                    StandardErrorEncoding = System.Text.Encoding.UTF8,
                };

                using Process process = Process.Start(startInfo);
                // Process.Start can return null, which counts as failure.
                if (process == null)
                {
                    return false;
                }

                // Standard output is read to the end, then standard error, which is discarded;
                // success means exit code 0 only.
                output = process.StandardOutput.ReadToEnd();
                _ = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0;
            }
            catch
            {
                // Any failure to start or read the process is reported as false with empty output.
                return false;
            }
        }

        private string GetGitExecutablePath()
        {
            // A configured path is used only when the file exists; otherwise the default git
            // executable name is used.
            if (!string.IsNullOrWhiteSpace(this.Configuration?.GitPath)
                && File.Exists(this.Configuration.GitPath))
            {
                return this.Configuration.GitPath;
            }

            return Configurations.DefaultGitExecutable;
        }

        private IEnumerable<(char IndexStatus, char WorkTreeStatus, string PathText)> ParseGitPorcelainStatus(string statusText)
        {
            // Empty output means a clean tree and gives no entries.
            if (string.IsNullOrEmpty(statusText))
            {
                return Array.Empty<(char IndexStatus, char WorkTreeStatus, string PathText)>();
            }

            var result = new List<(char IndexStatus, char WorkTreeStatus, string PathText)>();
            // Records are separated by NUL characters, and empty entries such as the trailing one
            // are dropped.
            string[] records = statusText.Split('\0', StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < records.Length; i++)
            {
                string record = records[i];
                // A record needs two status letters, a space and at least one path character.
                // Example: " M Cases/a.ttc" gives index ' ', work tree 'M' and path "Cases/a.ttc";
                // shorter records are skipped.
                if (record.Length < 4 || record[2] != ' ')
                {
                    continue;
                }

                char indexStatus = record[0];
                char workTreeStatus = record[1];

                // 解析 Porcelain 文本格式，去除前两位的 XY 状态符号和空格
                string pathText = record.Substring(3);
                // For a rename or copy the next record holds the original path, so it is skipped
                // with i++ and not parsed as an entry of its own.
                if (indexStatus == 'R' || indexStatus == 'C' ||
                    workTreeStatus == 'R' || workTreeStatus == 'C')
                {
                    // 重命名和复制在 -z 模式下会带上旧路径，这里只取当前路径。
                    if (i + 1 < records.Length)
                    {
                        i++;
                    }
                }

                // A record that still has no path after the status prefix is ignored.
                if (string.IsNullOrEmpty(pathText))
                {
                    continue;
                }

                result.Add((indexStatus, workTreeStatus, pathText));
            }

            return result;
        }

        /// <summary>
        /// Checks run in order, so the first match wins for combined codes: "AD" gives Delete, "AM"
        /// gives New, "MM" gives Change, and codes made only of spaces or unknown letters give
        /// null.
        /// </summary>
        private FileStatusType? ConvertGitStatus(char indexStatus, char workTreeStatus)
        {
            // ?? 表示未跟踪的新文件
            if (indexStatus == '?' && workTreeStatus == '?')
            {
                return FileStatusType.New;
            }

            // !! 表示被忽略的文件，不参与工作区变更统计
            if (indexStatus == '!' && workTreeStatus == '!')
            {
                return null;
            }

            // D 表示删除
            if (indexStatus == 'D' || workTreeStatus == 'D')
            {
                return FileStatusType.Delete;
            }

            // A 表示新增
            if (indexStatus == 'A' || workTreeStatus == 'A')
            {
                return FileStatusType.New;
            }

            // M 修改、R 重命名、C 复制、T 类型变更、U 未合并都按修改处理
            if (indexStatus == 'M' || workTreeStatus == 'M' ||
                indexStatus == 'R' || workTreeStatus == 'R'
                || indexStatus == 'C' || workTreeStatus == 'C'
                || indexStatus == 'T' || workTreeStatus == 'T'
                || indexStatus == 'U' || workTreeStatus == 'U')
            {
                return FileStatusType.Change;
            }

            return null;
        }

        /// <summary>
        /// Ranks statuses for merging duplicate paths: Delete above New above Change, any other
        /// value 0.
        /// </summary>
        private int ToSeverity(FileStatusType statusType)
        {
            switch (statusType)
            {
                case FileStatusType.Change:
                    return 1;
                case FileStatusType.New:
                    return 2;
                case FileStatusType.Delete:
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Trailing backslashes and slashes are trimmed, so "C:\a\" and "C:\a" compare equal; the
        /// input must be a valid path for GetFullPath.
        /// </summary>
        private string NormalizePath(string path)
        {
            return Path.GetFullPath(path).TrimEnd('\\', '/');
        }

        private bool IsPathWithinRepository(string path, string repositoryRoot)
        {
            // Both sides are normalized; equal paths count as inside, otherwise the path must
            // start with the root followed by Configurations.NewSlash, ignoring case.
            string normalizedPath = this.NormalizePath(path);
            string normalizedRoot = this.NormalizePath(repositoryRoot);

            return normalizedPath.Equals(normalizedRoot, StringComparison.OrdinalIgnoreCase)
                || normalizedPath.StartsWith(normalizedRoot + Configurations.NewSlash, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        ///  放置测试用例的 url repositoryUrl
        /// </summary>
        /// <param name="resultTopics">测试用例ID和测试工程的关系</param>
        /// <returns></returns>
        private async Task CaseRepositoryUrlAsync(List<TestCaseDto> resultTopics)
        {
            // Nothing to do when the server returned no test case records.
            if (resultTopics == null || !resultTopics.Any())
            {
                return;
            }

            // The repository URL is used as a prefix to recognize which hyperlinks point into this
            // project.
            string repositoryRoot = this.DataContext.TsProject.RepoUrl;
            string mainWorkspacePath = this.DataContext.WorkspacePath;

            // 收集：需要刷新UI的文件全路径
            var filesToReload = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // 遍历服务器返回的数据，修改物理文件，注入超链接
            foreach (var testCaseItem in resultTopics)
            {
                // Records without an id or without hyperlinks are skipped.
                if (string.IsNullOrEmpty(testCaseItem.TestCaseId) ||
                    testCaseItem.Hyperlink == null ||
                    testCaseItem.Hyperlink.Count == 0)
                {
                    continue;
                }

                // 取第一个属于当前仓库的链接
                string repositoryUrl = testCaseItem.Hyperlink.FirstOrDefault(p => p.StartsWith(repositoryRoot));
                // Only the first hyperlink that starts with the repository URL is used; records
                // with none are skipped.
                if (repositoryUrl == null)
                {
                    continue;
                }

                // 计算物理绝对路径
                var localPath = repositoryUrl.Replace(repositoryRoot, Configurations.CasesForderName);
                // The URL prefix is replaced by the cases folder name. Example: RepoUrl +
                // "/sub/a.ttc" becomes CasesForderName + "/sub/a.ttc"; a leading slash is removed
                // before joining with the workspace path.
                if (localPath.StartsWith(Configurations.NewSlash))
                {
                    localPath = localPath.Substring(1);
                }

                var absIoPath = Path.Combine(mainWorkspacePath, localPath);
                // Hyperlinks whose file does not exist locally are ignored.
                if (!File.Exists(absIoPath))
                {
                    continue;
                }

                var testCase = XmlSerialize<TestCase>.Read(absIoPath);
                var platformInfo = testCase.AttachedFields?.OfType<PlatformsTestCaseInfo>().FirstOrDefault();
                // Files without platform info, or whose stored id already matches, are neither
                // rewritten nor reloaded.
                if (platformInfo == null || platformInfo.TestCaseId == testCaseItem.TestCaseId)
                {
                    continue;
                }

                // 改写字段并落盘
                platformInfo.TestCaseId = testCaseItem.TestCaseId;
                platformInfo.HyperLink = repositoryUrl;
                platformInfo.TestCaseUri = testCaseItem.Remark;
                // The id, the hyperlink and the URI taken from the record's Remark are saved to
                // disk.
                XmlSerialize<TestCase>.Write(testCase, absIoPath);

                // Full paths are collected so open editors can be matched regardless of relative
                // form or casing.
                filesToReload.Add(Path.GetFullPath(absIoPath));
            }

            if (filesToReload.Count == 0)
            {
                return;
            }

            // 重新加载被改动的已打开文档
            var caseEditors = IoC.Get<IShell>().Documents
                .OfType<CaseEditorViewModel>()
                .ToList();

            // Only open case editors whose full path is in the rewritten set are reloaded.
            foreach (var caseEditor in caseEditors)
            {
                if (string.IsNullOrEmpty(caseEditor.FilePath)) continue;

                string filePath = Path.GetFullPath(caseEditor.FilePath);
                if (!filesToReload.Contains(filePath)) continue;

                // Clearing CaseLoaded before Load forces a full reload from disk.
                // Afterwards the editor is set read-only and not locked by another user.
                caseEditor.CaseLoaded = false;
                await caseEditor.Load(caseEditor.FilePath);

                caseEditor.EditEnable = false;
                caseEditor.LockedByOther = false;
            }
        }

        /// <summary>
        /// 加载默认目录
        /// </summary>
        public void LoadDefaultProject()
        {
            #region 清除项目目录内容

            // The project tree is reduced to a single workspace node under the base path, and the
            // signal tree is emptied.
            var explorer = IoC.Get<ProjectToolBoxViewModel>();
            var folderItem = new ProjectItem(System.IO.Path.Combine(Environment.BasePath, Configurations.RootFolder, Resources.WorkspaceText));
            if (explorer.Explorer?.Tree != null)
            {
                explorer.Explorer.Tree.Children.Clear();
                explorer.Explorer.Tree.Children.Add(folderItem);
            }

            var signal = IoC.Get<SignalExplorerViewModel>();
            if (signal.Explorer?.Tree != null)
            {
                signal.Explorer.Tree.Children.Clear();
            }

            #endregion 清除项目目录内容

            #region 清除资源管理器目录内容
            // 关闭所有文档
            IoC.Get<DocumentsToolBoxViewModel>().ClearDocuments();

            // 清除资源管理器中内容
            var folderExplorer = IoC.Get<LibraryExplorerViewModel>();
            folderExplorer.ClearMiniApi();
            #endregion 清除资源管理器目录内容
        }

        /// <summary>
        /// 加载指定工作区下项目目录和测试用例
        /// </summary>
        private void LoadProjectFolderAndCases()
        {
            // 刷新 Project 下 Case 和 Resources 子目录内容
            var explorer = IoC.Get<ProjectToolBoxViewModel>();
            // Unlike LoadLatestProjectFolderAndCases, this replaces the whole project tree with a
            // new node.
            var source = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.ProjectFolder);
            ProjectItem folderItem = new ProjectItem(source);

            explorer.Explorer.Tree.Children.Clear();
            explorer.Explorer.Tree.Children.Add(folderItem);

            var caseFolderPath = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.CasesFolder);
            // Missing Cases and Resources folders are created so the loaders below always get an
            // existing path.
            if (!System.IO.Directory.Exists(caseFolderPath))
            {
                System.IO.Directory.CreateDirectory(caseFolderPath);
            }

            var resourcesFolderPath = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.ResourcesFolder);
            if (!System.IO.Directory.Exists(resourcesFolderPath))
            {
                System.IO.Directory.CreateDirectory(resourcesFolderPath);
            }

            // 读取和加载信号文件和信号矩阵文件
            LoadEesConfigFiles(resourcesFolderPath);

            // 读取和加载库文件
            LoadLibraryFiles(resourcesFolderPath);

            // 启动用例检查
            IoC.Get<ICaseCheckService>().Start(source);
        }

        /// <summary>
        /// 重新加载当前工程目录和测试用例
        /// </summary>
        private void LoadLatestProjectFolderAndCases()
        {
            // 刷新 Project 下 Case 节点
            this.RefreshCaseNodes();

            var caseFolderPath = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.CasesFolder);
            if (!System.IO.Directory.Exists(caseFolderPath))
            {
                System.IO.Directory.CreateDirectory(caseFolderPath);
            }

            var resourcesFolderPath = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.ResourcesFolder);
            if (!System.IO.Directory.Exists(resourcesFolderPath))
            {
                System.IO.Directory.CreateDirectory(resourcesFolderPath);
            }

            // 读取和加载信号文件和信号矩阵文件
            LoadEesConfigFiles(resourcesFolderPath);

            // 读取和加载库文件
            LoadLibraryFiles(resourcesFolderPath);

            // 启动用例检查
            var source = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.ProjectFolder);
            IoC.Get<ICaseCheckService>().Start(source);
        }

        /// <summary>
        /// 加载Resources之下的信号文件和信号矩阵文件
        /// </summary>
        /// <param name="resourcesFolderPath">Resources目录文件</param>
        private static void LoadEesConfigFiles(string resourcesFolderPath)
        {
            var signal = IoC.Get<SignalExplorerViewModel>();
            // Signal configuration files are read from Resources before the fill-sheet combo box
            // items are built from them.
            signal.ReadEesConfigFiles(resourcesFolderPath);
            signal.LoadFillSheetFileComboBoxItemsSource();

            // 给 "信号矩阵-端口编辑" 弹出窗口中的 "EES管理器" 选项卡传递路径
            var eesPortEditor = IoC.GetAll<IFuncDialog>()
                .FirstOrDefault(p => p.Key.Equals(Configurations.EesPortEditDialogKey));
            // Only acts when a dialog with this key is exported and is of the expected view model
            // type.
            if (eesPortEditor is EesPortEditViewModel eesPortEditViewModel)
            {
                eesPortEditViewModel.RefreshSignalTree(resourcesFolderPath);
            }

            // 给 "马达起停" 弹出窗口中的 Io信号名称ComboBox控件 传递路径
            var maPortStartStopEditor = IoC.GetAll<IFuncDialog>()
                .FirstOrDefault(p => p.Key.Equals(Configurations.MAPortStartStopDialogKey));
            if (maPortStartStopEditor is MAPortStartStopEditViewModel maPortStartStopEditViewModel)
            {
                maPortStartStopEditViewModel.UpdatePortNames(resourcesFolderPath);
            }
        }

        /// <summary>
        /// 单独加载资源库下库的文件
        /// </summary>
        /// <param name="resourcesFolderPath">Resources目录文件</param>
        private static void LoadLibraryFiles(string resourcesFolderPath)
        {
            // An empty or missing Resources path loads nothing.
            if (string.IsNullOrEmpty(resourcesFolderPath) || !Directory.Exists(resourcesFolderPath))
            {
                return;
            }

            #region 加载小API和命令库文件夹

            var explorer = IoC.Get<LibraryExplorerViewModel>();
            // The library load is started and not awaited.
            explorer.LoadOperationsMiniApiAsync(resourcesFolderPath);
            #endregion 加载小API和命令库文件夹
        }

        /// <summary>
        /// 更新或删除测试用例目录下的用例节点
        /// </summary>
        private void RefreshCaseNodes()
        {
            #region 刷新子节点
            // 刷新 Case 目录
            var explorer = IoC.Get<ProjectToolBoxViewModel>();
            // Without an explorer tree there is nothing to refresh.
            if (explorer?.Explorer?.Tree == null)
            {
                return;
            }

            var source = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.ProjectFolder);
            if (!System.IO.Directory.Exists(source))
            {
                System.IO.Directory.CreateDirectory(source);
            }

            // 获取 Project 节点
            var projectNode = explorer.Explorer.Tree.Children.OfType<ProjectItem>().FirstOrDefault();

            // When the first project node is missing or points to another folder, the tree is
            // replaced by a new node; otherwise only its Cases subtree is synchronized with the
            // disk.
            if (projectNode == null || !this.IsPathSame(projectNode.FullPath, source))
            {
                // 如果没有找到或者节点路径不匹配，则创建新的节点
                explorer.Explorer.Tree.Children.Clear();
                explorer.Explorer.Tree.Children.Add(new ProjectItem(source));
            }
            else
            {
                // 找到现有节点，刷新子节点
                var caseFolderPath = System.IO.Path.Combine(source, Resources.CasesText);
                // The Cases folder is created when missing so it always has a node.
                if (!System.IO.Directory.Exists(caseFolderPath))
                {
                    System.IO.Directory.CreateDirectory(caseFolderPath);
                }

                var caseFolderItem = projectNode.Children.OfType<CaseFolderItem>().FirstOrDefault(p => this.IsPathSame(p.FullPath, caseFolderPath));
                if (caseFolderItem == null)
                {
                    // 如果 Cases 节点不存在，则创建新的节点
                    caseFolderItem = new CaseFolderItem(caseFolderPath)
                    {
                        Parent = projectNode,
                        IsFixable = true
                    };
                    // A newly created Cases node loads its own children before being added.
                    caseFolderItem.LoadChildren();
                    projectNode.Add(caseFolderItem);
                }
                else
                {
                    // 刷新子节点
                    this.RefreshChildren(caseFolderItem);
                }
            }
            #endregion 刷新子节点
        }

        /// <summary>
        /// 递归刷新目录节点的子节点，并保持与当前文件系统同步
        /// </summary>
        /// <param name="folderItem">当前文件夹节点</param>
        private void RefreshChildren(CaseFolderItem folderItem)
        {
            if (!System.IO.Directory.Exists(folderItem.FullPath))
            {
                // 如果文件夹不存在，删除该节点
                folderItem.Parent?.Children.Remove(folderItem);
                return;
            }

            // 刷新子节点文件夹和文件
            List<string> subDirs = System.IO.Directory.GetDirectories(folderItem.FullPath).ToList();
            List<CaseFolderItem> caseFolderItems = folderItem.Children.OfType<CaseFolderItem>().ToList();

            // ToList takes a snapshot before nodes are removed, so the collection is not changed
            // while the query is enumerating it.
            foreach (var caseFolderItem in caseFolderItems.Where(folder => !subDirs.Any(dir => this.IsPathSame(folder.FullPath, dir))).ToList())
            {
                this.RemoveTreeItem(caseFolderItem);
            }

            foreach (var subDir in subDirs.Where(dir => !caseFolderItems.Any(folder => this.IsPathSame(folder.FullPath, dir))))
            {
                // New folder nodes inherit the parent's Category; their contents are filled by the
                // recursive pass below.
                var caseFolder = new CaseFolderItem(subDir)
                {
                    Parent = folderItem,
                    Category = folderItem.Category
                };
                folderItem.Add(caseFolder);
            }

            // 处理文件的刷新
            var caseFileItems = folderItem.Children.OfType<CaseFileItem>().ToList();
            // Only files matching the Ttc filter, directly in this folder, are considered.
            var newFiles = System.IO.Directory.GetFiles(folderItem.FullPath, FileFilterUtils.Ttc).ToList(); // 获取当前文件夹中所有的测试用例文件

            // 删除已不存在的文件节点
            foreach (var item in caseFileItems.Where(caseFile => !newFiles.Any(newFile => this.IsPathSame(caseFile.FullPath, newFile))).ToList())
            {
                // Removing a file node also closes any open document for that file.
                this.RemoveTreeItem(item);
            }

            // 添加新的文件节点
            foreach (var newFile in newFiles.Where(newFile => !caseFileItems.Any(caseFile => this.IsPathSame(caseFile.FullPath, newFile))))
            {
                var caseFileItem = new CaseFileItem(newFile)
                {
                    Parent = folderItem,
                    Category = folderItem.Category
                };
                folderItem.Add(caseFileItem);
            }

            // 递归刷新子目录
            foreach (var subFolderItem in folderItem.Children.OfType<CaseFolderItem>().ToList())
            {
                // The recursion covers the folders added above as well as existing ones.
                this.RefreshChildren(subFolderItem);
            }

            // 排序
            this.SortChildren(folderItem);
        }

        /// <summary>
        /// 递归删除所有子节点，并将父节点也删除（无论是文件夹还是文件节点）
        /// </summary>
        /// <param name="itemToRemove">要删除的节点</param>
        private void RemoveTreeItem(CaseFolderItem itemToRemove)
        {
            // 如果是文件夹节点，先删除所有子节点
            foreach (CaseFolderItem child in itemToRemove.Children.OfType<CaseFolderItem>().ToList())
            {
                // Children are removed bottom-up, so every file node below the folder closes its
                // document before the folder node itself is detached.
                this.RemoveTreeItem(child);
            }

            // 删除文件节点
            foreach (CaseFileItem childItem in itemToRemove.Children.OfType<CaseFileItem>().ToList())
            {
                // Overload resolution picks the CaseFileItem version, which closes the document
                // first.
                this.RemoveTreeItem(childItem);
            }

            // 删除当前节点
            itemToRemove.Parent?.Children.Remove(itemToRemove);
        }

        /// <summary>
        /// 删除文件节点和文档
        /// </summary>
        /// <param name="itemToRemove">要删除的节点</param>
        private void RemoveTreeItem(CaseFileItem itemToRemove)
        {
            // 释放测试用例文件
            this.ReleaseFileItemAndDocument(itemToRemove.FullPath);

            // 删除节点
            itemToRemove.Parent?.Children.Remove(itemToRemove);
        }

        /// <summary>
        /// 释放文件句柄
        /// </summary>
        /// <param name="filePath">文件路径</param>
        private void ReleaseFileItemAndDocument(string filePath)
        {
            // 释放文档资源
            var shell = IoC.Get<IShell>();
            // Only persisted documents with a file path that IsPathSame matches are considered.
            var document = shell.Documents
                .OfType<PersistedDocument>()
                .FirstOrDefault(d => !string.IsNullOrEmpty(d.FilePath) && this.IsPathSame(d.FilePath, filePath));

            if (document != null)
            {
                // IsDirty is cleared before the close is requested, and the close task is not
                // awaited.
                document.IsDirty = false;
                shell.CloseDocumentAsync(document);
            }
        }

        /// <summary>
        /// 对文件夹节点的子节点进行排序
        /// </summary>
        /// <param name="folderItem">当前文件夹节点</param>
        private void SortChildren(CaseFolderItem folderItem)
        {
            // 先目录文件夹，后CaseFileItem，再按照节点名称排序
            var sortedFolderChildren = folderItem.Children
                .OrderBy(child => child is CaseFileItem ? 1 : 0) // 目录文件夹节点为0，CaseFileItem节点为1
                .ThenBy(child => child.Text, StringComparer.CurrentCultureIgnoreCase) // 先按类别排序，再按文件名排序
                .ToList();

            // Nodes are moved in place instead of rebuilt. Example: [b.ttc, FolderA, a.ttc] sorts
            // to [FolderA, a.ttc, b.ttc]; i=0 moves FolderA from 1 to 0, i=1 moves a.ttc from 2 to
            // 1, i=2 needs no move.
            for (int i = 0; i < sortedFolderChildren.Count; i++)
            {
                int originalIndex = folderItem.Children.IndexOf(sortedFolderChildren[i]);
                if (originalIndex != i)
                {
                    // 如果节点不在正确的位置，移动它
                    folderItem.Children.Move(originalIndex, i);
                }
            }
        }

        /// <summary>
        /// 判断两个路径是否相同
        /// </summary>
        /// <param name="path1">路径1</param>
        /// <param name="path2">路径2</param>
        /// <returns>是否相同</returns>
        private bool IsPathSame(string path1, string path2)
        {
            // Null, empty or whitespace paths never compare equal, even to each other.
            if (string.IsNullOrWhiteSpace(path1) || string.IsNullOrWhiteSpace(path2))
            {
                return false;
            }

            // Only trailing backslashes are trimmed here, whereas NormalizePath trims both kinds
            // of separator.
            var path = System.IO.Path.GetFullPath(path1).TrimEnd('\\');
            var directory = System.IO.Path.GetFullPath(path2).TrimEnd('\\');
            return string.Equals(path, directory, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 关闭所有TestCaseEditor文档
        /// </summary>
        private void CloseAllTestCaseEditorDualOpt()
        {
            // Closes every open document through the imported loader.
            _projectLoaderService.CloseAllDocuments();
        }

        /// <summary>
        /// Depth-first walk collecting FileItem nodes whose full path is in the given list; the
        /// list comparison is exact and case-sensitive.
        /// </summary>
        private void GetSelectedFolderItems(ObservableCollection<TreeItemBase> items, List<FileItem> fileItems, List<string> strings)
        {
            // 首先筛选出所有需要判断的FileItem
            foreach (var item in items)
            {
                // 如果当前项是FileItem且符合条件，加入fileItems
                if (item is FileItem fileItem && strings.Contains(fileItem.FullPath))
                {
                    fileItems.Add(fileItem);
                }

                // 如果当前节点有子节点，递归遍历
                if (item.Children.Any())
                {
                    this.GetSelectedFolderItems(item.Children, fileItems, strings);
                }
            }
        }

        /// <summary>
        /// Depth-first walk that appends every CaseFileItem in the tree, parents before their
        /// children.
        /// </summary>
        private void GetCaseItems(ObservableCollection<TreeItemBase> items, List<CaseFileItem> caseFileItems)
        {
            // 筛选出所有的CaseFileItem
            foreach (var item in items)
            {
                if (item is CaseFileItem caseFileItem)
                {
                    caseFileItems.Add(caseFileItem);
                }

                // 如果当前节点有子节点，递归遍历
                if (item.Children.Any())
                {
                    this.GetCaseItems(item.Children, caseFileItems);
                }
            }
        }

        /// <summary>
        /// 加载文档列表
        /// </summary>
        private void LoadDocuments()
        {
            try
            {

                DocumentsToolBoxViewModel document = IoC.Get<DocumentsToolBoxViewModel>();
                // The document list is built from the workspace Cases folder; any exception is
                // ignored.
                string caseFolderPath = System.IO.Path.Combine(this.DataContext.WorkspacePath, Configurations.CasesFolder);
                document.LoadDocuments(caseFolderPath);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 从配置文件中读取平台配置信息
        /// </summary>
        private void LoadConfiger()
        {
            try
            {
                // 获取配置文件路径
                var configFilePath = System.IO.Path
                    .Combine(AppDomain.CurrentDomain.BaseDirectory, Configurations.ConfigurationFileName);

                // Without a file, Configuration stays null here and is then replaced by a default
                // instance.
                if (File.Exists(configFilePath))
                {
                    // 读取配置文件
                    PlatformsConfiguration temp = XmlSerialize<PlatformsConfiguration>.Read(configFilePath);
                    if (temp != null)
                    {
                        // The saved token is Base64 text, decoded as UTF-8 before it is used.
                        byte[] bytes = System.Convert.FromBase64String(temp.GitToken);
                        temp.GitToken = System.Text.Encoding.UTF8.GetString(bytes);

                        // 赋值配置
                        this.Configuration = temp;
                    }
                }

                if (this.Configuration == null)
                {
                    // 使用默认配置
                    this.Configuration = new PlatformsConfiguration();
                }
            }
            catch (Exception)
            {
                // 出现异常
            }
        }

        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="sourceFolder"></param>
        /// <param name="targetFolder"></param>
        private void CopyFolder(string sourceFolder, string targetFolder)
        {
            try
            {
                // Creates the target, copies files with overwrite, then recurses into each
                // subfolder; exceptions go to the caller.
                Directory.CreateDirectory(targetFolder);

                // 复制文件夹内的文件
                var files = Directory.GetFiles(sourceFolder);
                foreach (var file in files)
                {
                    var fileName = System.IO.Path.GetFileName(file);
                    var newFile = System.IO.Path.Combine(targetFolder, fileName);
                    File.Copy(file, newFile, true);
                }

                // 复制文件夹内的子文件夹
                var directories = Directory.GetDirectories(sourceFolder);
                foreach (var directory in directories)
                {
                    var directoryName = System.IO.Path.GetFileName(directory);
                    var newDirectory = System.IO.Path.Combine(targetFolder, directoryName);
                    this.CopyFolder(directory, newDirectory);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 将工程压缩文件解压到指定目录
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="targetFile"></param>
        private void CopyFile(string sourceFile, string targetFile)
        {
            // The target folder is created first; the source is opened as a 7z archive and every
            // entry is written under that folder.
            Directory.CreateDirectory(targetFile);
            try
            {
                using (var archive = SevenZipArchive.Open(sourceFile))
                {
                    archive.WriteToDirectory(targetFile);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 获取用例目录下的需求目录路径，不存在时返回空字符串
        /// </summary>
        /// <param name="casesPath">用例目录路径</param>
        private string GetRequirementFolderPath(string casesPath)
        {
            // Returns an empty string when the folder is missing; the AI setup then finds that
            // Directory.Exists is false and skips the requirement import.
            string path = System.IO.Path.Combine(casesPath, Configurations.RequirementFolder);
            if (System.IO.Directory.Exists(path))
            {
                return path;
            }

            return string.Empty;
        }

        /// <summary>
        /// 删除指定目录下的默认工程目录
        /// </summary>
        /// <param name="directoryPath">目录路径</param>
        private void RemoveDefaultProjectsFolder(string directoryPath)
        {
            try
            {
                // Deletes the folder recursively; failures are ignored so staging continues.
                string path = System.IO.Path.Combine(directoryPath, Configurations.DefaultProjectsFolder);
                if (System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.Delete(path, true);
                }
            }
            catch
            {
            }
        }
        #endregion 私有辅助方法

        /// <summary>
        /// Runs one AI initialization: optionally creates the dataset, imports signal and
        /// requirement folders, then polls the dataset status until it reports completion. Every
        /// progress update goes through SafeInvokeUi with this run's version, so a run replaced by
        /// a newer one changes nothing visible.
        /// </summary>
        private async Task InitializeAiCoreAsync(int localVersion, CancellationToken cancellationToken, bool createDataSet = true)
        {
            try
            {
                // A run cancelled before it begins skips straight to the finally block.
                cancellationToken.ThrowIfCancellationRequested();

                // 加锁更新基础状态
                this.SafeInvokeUi(localVersion, () =>
                {
                    this.AiInitializing = true;
                    this.AiInitialized = false;
                    this.AiInitializeResult = null;
                });

                // Project and TestBench must be set; if either is null the property access throws
                // and the general catch reports the message.
                string projectId = this.DataContext.Project.ProjectId;
                string benchId = this.DataContext.TestBench.BenchId;
                string datasetPath =
                    Path.Combine(
                        DataContext.WorkspacePath,
                        Configurations.CasesFolder);

                // Without an AI URL the run stops here, and the finally block marks the AI as not
                // ready.
                if (string.IsNullOrEmpty(this.Configuration.AiUrl))
                {
                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AppendInitializeResult(PlatformsResources.MsgAiUrlNotConfigured);
                    });

                    return;
                }

                // 创建数据集
                if (createDataSet)
                {
                    // Dataset creation is skipped when createDataSet is false, and the imports
                    // below still run.
                    var createDataSetRequest = new AiDataSetRequest
                    {
                        ApiUrl = this.Configuration.AiUrl,
                        ProjectId = projectId,
                        BenchId = benchId,
                    };

                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializeInfo = PlatformsResources.MsgAiStartBuildingKnowledgeBase;
                    });

                    // Goes through the cached SDK field; a cancellation requested during the call
                    // is noticed only after it returns.
                    var createDataSetResult = await this._platformSdk.CreateDataSetAsync(createDataSetRequest);
                    cancellationToken.ThrowIfCancellationRequested();

                    // A failed dataset creation ends the run, while signal and requirement import
                    // failures below are only reported and the run continues.
                    if (createDataSetResult == null || !createDataSetResult.Success)
                    {
                        this.SafeInvokeUi(localVersion, () =>
                        {
                            this.AppendInitializeResult(createDataSetResult == null ||
                                string.IsNullOrEmpty(createDataSetResult.Message)
                                ? PlatformsResources.MsgAiCreateDataSetFailed : createDataSetResult.Message);
                        });
                        return;
                    }
                }

                // 确保用例目录存在
                if (!Directory.Exists(datasetPath))
                {
                    // The Cases folder is created when missing before the requirement folder is
                    // looked up inside it.
                    Directory.CreateDirectory(datasetPath);
                }

                // 导入资源目录中的信号文件
                var busPath = Path.Combine(this.DataContext.WorkspacePath, Configurations.ResourcesFolder);
                if (busPath != null && Directory.Exists(busPath))
                {
                    var signalRequest = new AiImportSignalRequest
                    {
                        ApiUrl = this.Configuration.AiUrl,
                        ProjectId = projectId,
                        BenchId = benchId,
                        FolderPath = busPath
                    };

                    // Signal files come from the workspace Resources folder, when it exists.
                    var signalResult = await this._platformSdk.ImportSignalAsync(signalRequest);
                    cancellationToken.ThrowIfCancellationRequested();

                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializeInfo = PlatformsResources.MsgAiBuildingWithBusDescription;
                    });

                    if (signalResult == null || !signalResult.Success)
                    {
                        this.SafeInvokeUi(localVersion, () =>
                        {
                            this.AppendInitializeResult(signalResult == null ||
                                string.IsNullOrEmpty(signalResult.Message)
                                ? PlatformsResources.MsgAiImportSignalFileFailed : signalResult.Message);
                        });
                    }
                }

                // 导入用户需求
                var mSRPath = this.GetRequirementFolderPath(datasetPath);
                // An empty path from GetRequirementFolderPath fails the existence check, so the
                // import is skipped.
                if (mSRPath != null && Directory.Exists(mSRPath))
                {
                    var requirementRequest = new AiImportRequirementRequest
                    {
                        ApiUrl = this.Configuration.AiUrl,
                        ProjectId = projectId,
                        BenchId = benchId,
                        FolderPath = mSRPath
                    };

                    var requirementResult = await this._platformSdk.ImportRequirementAsync(requirementRequest);
                    cancellationToken.ThrowIfCancellationRequested();

                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializeInfo = PlatformsResources.MsgAiBuildingWithRequirement;
                    });

                    if (requirementResult == null || !requirementResult.Success)
                    {
                        this.SafeInvokeUi(localVersion, () =>
                        {
                            this.AppendInitializeResult(requirementResult == null ||
                                string.IsNullOrEmpty(requirementResult.Message)
                                ? PlatformsResources.MsgAiImportRequirementFileFailed : requirementResult.Message);
                        });
                    }
                }

                // 构建知识库 (轮询)
                var statusRequest = new AiDataSetStatusRequest
                {
                    ApiUrl = this.Configuration.AiUrl,
                    ProjectId = projectId,
                    BenchId = benchId
                };

                // 轮询间隔（秒）
                int intervalSecond = this.Configuration.AiStatusSearchInterval;
                // Example: an interval of zero or less becomes 10, so each poll waits 10 000 ms.
                if (intervalSecond <= 0)
                {
                    intervalSecond = 10;
                }

                // The loop ends only on one of the three accepted statuses, on cancellation, or on
                // an exception; failed or other statuses keep polling.
                while (true)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    // 每次轮询前提示正在构建知识库
                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializeInfo = PlatformsResources.MsgAiBuildingKnowledgeBase;
                    });

                    // Task.Delay observes the token, so cancelling ends the wait at once with an
                    // OperationCanceledException.
                    await Task.Delay(intervalSecond * 1000, cancellationToken);

                    // 查询数据集导入状态
                    var dataSetStatusResult = await this._platformSdk.GetDataSetStatusAsync(statusRequest);

                    cancellationToken.ThrowIfCancellationRequested();

                    if (dataSetStatusResult != null &&
                        dataSetStatusResult.Success &&
                        !string.IsNullOrEmpty(dataSetStatusResult.Status))
                    {
                        // Status names are compared exactly, including case.
                        if (dataSetStatusResult.Status == "Completed" ||
                            dataSetStatusResult.Status == "Success" ||
                            dataSetStatusResult.Status == "UserMessageState")
                        {
                            this.SafeInvokeUi(localVersion, () =>
                            {
                                this.AiInitialized = true;
                            });
                            break;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // 初始化被取消
            }
            catch (Exception ex)
            {
                // The exception's message is appended to the result text if this run is still
                // current.
                var localEx = ex;

                this.SafeInvokeUi(localVersion, () =>
                {
                    this.AppendInitializeResult(localEx.Message);
                });
            }
            finally
            {
                // A run that was not cancelled ends with a ready or not-ready message depending on
                // AiInitialized.
                if (!cancellationToken.IsCancellationRequested)
                {
                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializing = false;
                        this.AiInitializeInfo = this.AiInitialized ? PlatformsResources.MsgAiReady : PlatformsResources.MsgAiNotReady;
                    });
                }
                else
                {
                    // After a newer run has started the version differs and this message is
                    // dropped; after Logout, which keeps the version, it is shown.
                    this.SafeInvokeUi(localVersion, () =>
                    {
                        this.AiInitializing = false;
                        this.AiInitializeInfo = PlatformsResources.MsgAiCanceled;
                    });
                }

                // The shared fields are cleared and the token source disposed only when no newer
                // run has replaced them.
                lock (this.aiInitializeLock)
                {
                    if (this.aiInitializeVersion == localVersion)
                    {
                        this.aiInitializeTask = null;
                        this.aiInitializeCts?.Dispose();
                        this.aiInitializeCts = null;
                    }
                }
            }
        }

        /// <summary>
        /// 追加 AI 初始化结果文本
        /// </summary>
        /// <param name="message">需要追加的消息</param>
        private void AppendInitializeResult(string message)
        {
            // 调用前已经包裹在 SafeInvokeUi 中
            if (!string.IsNullOrEmpty(this._aiInitializeResult))
            {
                // Example: an empty result plus "A" gives "A"; adding "B" then gives "A", a
                // newline and "B".
                this._aiInitializeResult += System.Environment.NewLine;
            }

            this._aiInitializeResult += message;
            // The backing field is written directly, then a single change notification is raised
            // for the property.
            this.NotifyOfPropertyChange(nameof(this.AiInitializeResult));
        }
    }
}
