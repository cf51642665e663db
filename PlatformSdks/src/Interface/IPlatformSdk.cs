using FluentResults;
using PlatformSdks.Model;
using System.ComponentModel.Composition;
using System.ServiceModel.Description;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace PlatformSdks.Interface
{
    /// <summary>
    /// 通用SDK接口。
    /// </summary>
    public interface IPlatformSdk
    {
        /// <summary>
        /// 初始化日志
        /// </summary>
        Task<OperateResult> InitLogAsync();

        /// <summary>
        /// 注册配置文件。
        /// </summary>
        /// <param name="configFilePath">配置文件。</param>
        Task<OperateResult> ConfigAsync(string configFilePath);

        /// <summary>
        /// 登录ALM。
        /// </summary>
        /// <param name="serverUrl">ALM服务器地址。</param>
        /// <param name="username">账号</param>
        /// <param name="password">密码</param>
        Task<OperateResult> LoginAsync(string serverUrl, string username, string password);

        /// <summary>
        /// 注销ALM。
        /// </summary>
        Task<OperateResult> LogoutAsync();

        /// <summary>/// 获取指定项目中允许使用的处理人/// </summary>
        /// <param name="uri">URI</param>
        Task<List<UserDto>> GetAllowedAssigneesAsync(string uri);

        /// <summary>/// 获取项目成员列表/// </summary>
        Task<List<UserDto>> GetProjectUsersAsync(string projectId);

        /// <summary>/// 获取指定polarion服务中的项目列表/// </summary>
        Task<List<ProjectInfoDto>> GetProjectsAsync();

        /// <summary>/// 获取测试系统项目列表/// </summary>
        Task<List<TsProjectDto>> GetTsProjectsAsync(string projectId);

        /// <summary>/// 获取指定项目中的台架列表/// </summary>
        Task<List<TestBenchDto>> GetTestBenchesAsync(IpassRequest projectId);

        /// <summary>/// 获取需求类型/// </summary>
        Task<List<RequirementTypeDto>> GetRequirementTypesAsync(string projectId);

        /// <summary>/// 获取测试用例类型/// </summary>
        Task<List<TestCaseTypeDto>> GetTestcaseTypesAsync(string projectId);

        /// <summary>/// 获取测试用例类型下的自定义字段/// </summary>
        Task<List<CustomFieldDto>> GetTestcaseCustomFieldsAsync(string projectId,string testCaseType);

        /// <summary>/// 获取制定项目中的所有需求/// </summary>
        /// <param name="projectId">项目ID。</param>
        Task<List<RequirementDto>> GetRequirementsAsync(string projectId);

        /// <summary>/// 获取需求详情/// </summary>
        Task<RequirementDto> GetRequirementAsync(string projectId,string requirementId);

        /// <summary>/// 根据需求ID，获取关联的测试用例列表/// </summary>
        Task<List<TestCaseDto>> GetLinkedTestcasesAsync(string projectId, string requirementId);

        /// <summary>/// 根据ID获取测试用例/// </summary>
        Task<TestCaseDto> GetTestcaseAsync(string projectId, string testcaseId);

        /// <summary>/// 获取测试用例/// </summary>
        Task<List<TestCaseDto>> GetTestcasesAsync(string projectId);

        /// <summary>
        /// 提交project.xml文件。
        /// </summary>
        /// <param name="request">项目提交信息。</param>
        Task<CommitProjectResult> CommitProjectAsync(CommitProjectRequest request);

        /// <summary>
        /// 更新项目编辑人。
        /// </summary>
        /// <param name="request">编辑者信息。</param>
        Task<OperateResult> UpdateEditingUserIdAsync(EditingUserDto request);

        /// <summary>
        /// 更新测试结果。
        /// </summary>
        /// <param name="request">测试结果信息。</param>
        Task<OperateResult> UpdateTestResultAsync(TestResultDto request);

        /// <summary>
        /// 上传测试报告。
        /// </summary>
        /// <param name="request">测试报告信息。</param>
        Task<OperateResult> UploadTestReportAsync(TestReportDto request);

        /// <summary>
        /// 获取刷写任务。
        /// </summary>
        /// <param name="request">获取任务的请求参数。</param>
        Task<FlashTaskDto> GetFlashTaskAsync(FlashTaskRequest request);

        /// <summary>
        /// 更新刷写结果。
        /// </summary>
        /// <param name="request">刷写结果信息。</param>
        Task<FlashResultResponse> UpdateFlashResultAsync(FlashResultDto request);

        /// <summary>
        /// 导出需求文档。
        /// </summary>
        /// <param name="request">导出文档的请求信息。</param>
        Task<OperateResult> ExportRequirementDocumentAsync(ExportRequirementDocumentRequest request);

        /// <summary>
        /// 创建仓库
        /// </summary>
        /// <param name="request">工作流信息</param>
        Task<CreateRepositoryResult> CreateRepositoryAsync(CreateRepositoryRequest request);

        /// <summary>
        /// 检出文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitFileResult> CheckoutFileAsync(GitFileRequest request);

        /// <summary>
        /// 归档文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitFileResult> ArchiveFileAsync(GitFileRequest request);

        /// <summary>
        /// 更新文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitFileResult> PullFileAsync(GitFileRequest request);

        /// <summary>
        /// 提交文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitCommitResult> CommitFilesAsync(GitCommitRequest request);

        /// <summary>
        /// 第一次上传文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitCommitResult> FirstCommitAsync(GitCommitRequest request);

        /// <summary>
        /// 锁定文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitOptResult> LockFileAsync(GitLockRequest request);

        /// <summary>
        /// 解锁文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitOptResult> UnLockFileAsync(GitUnLockRequest request);

        /// <summary>
        /// 取消锁定文件
        /// </summary>
        /// <param name="request">文件信息</param>
        Task<GitOptResult> CancelLockFileAsync(GitCancelLockRequest request);

        /// <summary>
        /// 创建DataSet
        /// </summary>
        /// <param name="request">创建请求参数</param>
        Task<AiDataSetResult> CreateDataSetAsync(AiDataSetRequest request);

        /// <summary>
        /// 获取文件大模型解析状态
        /// </summary>
        /// <param name="request">待解析文件信息</param>
        Task<AiDataSetStatusResult> GetDataSetStatusAsync(AiDataSetStatusRequest request);

        /// <summary>
        /// 转换信号数据
        /// </summary>
        /// <param name="request">转换请求</param>
        Task<AiImportSignalResult> ImportSignalAsync(AiImportSignalRequest request);

        /// <summary>
        /// 导入需求
        /// </summary>
        /// <param name="request">导入请求</param>
        Task<AiImportRequirementResult> ImportRequirementAsync(AiImportRequirementRequest request);

        /// <summary>
        /// 获取会话历史记录
        /// </summary>
        /// <param name="request">请求</param>
        Task<AiChatHistoryResult> ChatHistoryAsync(AiChatHistoryRequest request);

        /// <summary>
        /// 生成测试步骤
        /// </summary>
        /// <param name="request">请求</param>
        Task<AiTestStepsResult> GenerateTestStepsAsync(AiTestStepsRequest request);

        /// <summary>
        /// 流式生成测试步骤
        /// </summary>
        /// <param name="request">请求</param>
        Task GenerateTestStepsStreamAsync(AiTestStepsStreamRequest request);

        /// <summary>
        /// 转换测试用例
        /// </summary>
        /// <param name="request">测试用例请求</param>
        Task<AiImportTestcaseResult> ImportTestcaseAsync(AiImportTestcaseRequest request);

        /// <summary>
        /// Every implementation of IPlatformSdk must supply this member, because .NET Standard 2.0
        /// does not support default interface bodies. Adding or removing it changes the contract
        /// for all implementers. Unlike the other members, it takes no arguments and returns a
        /// plain Task rather than an OperateResult, so a caller gets no status object back. A
        /// failure can only show up as an exception or a faulted task, so callers should await it
        /// and handle errors themselves.
        /// </summary>
        Task Test();
    }
}
