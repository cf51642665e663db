using PlatformSdks.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;
using ObvoNor.Modules.Platforms.Models;

namespace ObvoNor.Modules.Platforms
{
    /// <summary>
    /// Remote platform access for a project: login state, Git sync, test case file locks and AI
    /// knowledge base setup.
    /// </summary>
    public interface IPlatformsService
    {
        PlatFormsModel DataContext { get; }

        PlatformsConfiguration Configuration { get; }

        /// <summary>
        /// The SDK instance the service talks to. The dialog exposes a settable property of the
        /// same type.
        /// </summary>
        IPlatformSdk Platform { get; }

        /// <summary>
        /// 是否正在执行 Git 操作（提交/拉取）
        /// </summary>
        bool IsBusy { get; }

        /// <summary>
        /// 工作台文件状态列表
        /// </summary>
        List<GitFileStatus> FileStatuses { get; }

        /// <summary>
        /// 工作台是否有文件变更
        /// </summary>
        bool HasWorkspaceFileChanges { get; }

        /// <summary>
        /// AI 知识库是否正在初始化
        /// </summary>
        bool AiInitializing { get; }

        /// <summary>
        /// AI 知识库是否已完成初始化
        /// </summary>
        bool AiInitialized { get; }

        /// <summary>
        /// AI 知识库初始化结果信息（用于 UI 显示）
        /// </summary>
        string AiInitializeInfo { get; }

        /// <summary>
        /// AI 知识库刷新结果信息（记事本形式显示）
        /// </summary>
        string AiInitializeResult { get; set; }

        /// <summary>
        /// Persists Configuration. The member name is used as spelled.
        /// </summary>
        void SaveConfigration();

        /// <summary>
        /// Ends the platform session. Later remote calls need a new login.
        /// </summary>
        void Logout();

        /// <summary>
        /// 从 .tstproj 工程文件加载其中保存的平台连接信息，加载后检查当前登录用户是否与工程保存的用户一致
        /// </summary>
        void LoadFromTsProject();

        /// <summary>
        /// 加载默认用例文件
        /// </summary>
        Task LoadDefaultCaseFile(string testCaseId);

        /// <summary>
        /// 提交本地工程到平台：上传指定源工程目录下的源文件并提交 Git 变更。
        /// 内部会按 TSGitManager(inputFile) 自动推断仓库根（sourceDir 是任一个仓库子目录均可）。
        /// 工程ID/工作台ID 留空时将自动新建工程/工作台。
        /// 提交完成后会更新全局配置中的工程ID/工作台ID。
        /// </summary>
        /// <param name="projectId">工程ID（留空则新建）</param>
        /// <param name="projectName">工程名称（仅新建时使用）</param>
        /// <param name="benchId">工作台ID（留空则新建）</param>
        /// <param name="benchName">工作台名称（仅新建时使用）</param>
        /// <param name="repositoryName">仓库名称（兜底用，TSGitManager 无法探测仓库时使用）</param>
        /// <param name="localFilePath">源文件夹路径</param>
        /// <returns>提交结果</returns>
        Task<CommitLocalProjectResult> CommitLocalProjectAsync(string projectId, string projectName, string benchId, string benchName, string repositoryName, string localFilePath);

        /// <summary>
        /// 检出远端工程到本地
        /// </summary>
        /// <param name="remoteUrl">Git 仓库地址</param>
        /// <param name="projectName">工程名称</param>
        /// <param name="benchId">工作台ID</param>
        Task<GitFileResult> CheckoutRemoteProjectAsync(string remoteUrl, string projectName, string benchId);

        /// <summary>
        /// 执行 Git 拉取更新
        /// </summary>
        Task<GitFileResult> UpdateAsync();

        /// <summary>
        /// 执行 Git add + 平台封装提交 + Git push
        /// </summary>
        Task<GitSubmitResult> SubmitAsync(string commitMessage);

        /// <summary>
        /// 尝试锁定指定 testcase 文件（传入绝对路径 + 可选 testCaseId）
        /// </summary>
        Task<UpdateEditingUserResult> TryLockTestCaseFileAsync(string filePath, string testCaseId = null);

        /// <summary>
        /// 解锁指定 testcase 文件（传入绝对路径 + 可选 testCaseId）
        /// </summary>
        Task<UpdateEditingUserResult> UnLockTestCaseFileAsync(string filePath, string testCaseId = null);

        /// <summary>
        /// 获取指定 testcase 文件的锁定状态（不执行实际锁定/解锁）
        /// 返回示例：
        /// 未锁定: { 'lockResult': true, 'lockedUser': '加锁用户的姓名' }
        /// 已锁定: { 'lockResult': false, 'lockedUser': '加锁用户的姓名' }
        /// </summary>
        Task<UpdateEditingUserResult> GetCaseFileCanLockAsync(string filePath, string testCaseId = null);

        /// <summary>
        /// 获取指定 testcase 文件是否已被锁定
        /// 返回示例：未锁定: false
        /// </summary>
        Task<bool> GetCaseFileLockedAsync(string filePath, string testCaseId = null);

        /// <summary>
        /// 获取工程测试类型列表
        /// </summary>
        Task<List<System.Tuple<string, string>>> GetTestTypesAsync();

        /// <summary>
        /// 初始化用例自定义字段
        /// </summary>
        Task<(bool success, string errorMessage)> InitializeCustomFiledAsync(string testCaseTypeId, List<PlatformsTestCaseCustomField> customFields);

        /// <summary>
        /// 加载工程（指定工程ID和工作台ID，由调用方完成 ID 解析）
        /// </summary>
        /// <param name="projectId">工程ID</param>
        /// <param name="benchId">工作台ID</param>
        /// <returns>(是否成功, 错误信息)</returns>
        Task<(bool success, string errorMessage)> LoadProjectAsync(string projectId, string benchId);

        /// <summary>
        /// 刷新工作台文件状态
        /// </summary>
        void RefreshFileStatus();

        /// <summary>
        /// 初始化 AI 知识库（ChromaDB + DeepSeek 客户端）。
        /// <para>createDataSet=true（默认）：全量创建数据集并上传所有文件（平台函数/API等）</para>
        /// <para>createDataSet=false：打开已有知识库，增量更新文件列表，仅删除/创建/上传有变化的文件</para>
        /// </summary>
        /// <param name="createDataSet">true=重建全部知识库；false=增量更新（只处理变化的文件）</param>
        void InitializeAI(bool createDataSet = true);

        /// <summary>
        /// 检查本地默认工程文件是否存在，存在则在程序启动时自动登录并加载
        /// </summary>
        void LoadDefaultProject();
    }
}
