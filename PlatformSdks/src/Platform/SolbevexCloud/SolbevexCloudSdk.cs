/*
 * Supplies an IPlatformSdk for the SolbevexCloud platform. MEF can find it through both exports,
 * and PlatformSdkService creates it directly for platform code 2. Every interface member is
 * present, and each one ends by throwing NotImplementedException before it reads any argument, so
 * no call reaches a server or touches a file. Callers that get this SDK from the factory or from
 * either export receive that exception from whichever member they call. Whether it is raised at
 * the call or only when the task is awaited depends on whether the method is marked async, as
 * noted on the members below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using PlatformSdks.Interface;
using PlatformSdks.Model;

namespace PlatformSdks.Platform.SolbevexCloud
{
    /// <summary>
    /// Exported under the IPlatformSdk type and also under the "SolbevexCloudSdk" contract name, so
    /// either import finds it.
    /// </summary>
    [Export(typeof(IPlatformSdk))]
    [Export("SolbevexCloudSdk", typeof(IPlatformSdk))]
    public class SolbevexCloudSdk : IPlatformSdk
    {
        private string _serverUrl { get; set; }

        private string _username { get; set; }

        private string _password { get; set; }

        private string _configs { get; set; }

        /// <summary>
        /// Lets both MEF and the factory's new create the object; it sets no state, so every
        /// instance behaves the same.
        /// </summary>
        public SolbevexCloudSdk()
        {

        }

        /// <summary>
        /// This method is not marked async, so the exception is thrown synchronously at the call,
        /// before any Task exists; a caller's try block must wrap the call itself, not only the
        /// await of its result.
        /// </summary>
        public Task<OperateResult> InitLogAsync()
        {
            throw new NotImplementedException();
        }

        public Task<OperateResult> ConfigAsync(string configFilePath)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The exception is raised before serverUrl, username or password are looked at, so nothing
        /// is kept for later calls and a null argument changes nothing.
        /// </summary>
        public Task<OperateResult> LoginAsync(string serverUrl, string username, string password)
        {
            throw new NotImplementedException();
        }

        public Task<OperateResult> LogoutAsync()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This method is marked async, so unlike the non-async members the exception does not
        /// escape the call; it is stored in the returned faulted Task and surfaces only when that
        /// task is awaited or its result is read.
        /// </summary>
        public async Task<List<UserDto>> GetAllowedAssigneesAsync(string uri)
        {
            throw new NotImplementedException();

        }

        /// <summary>
        /// This method has the same async behaviour as GetAllowedAssigneesAsync, so the exception
        /// surfaces on await rather than on the call.
        /// </summary>
        public async Task<List<UserDto>> GetProjectUsersAsync(string projectId)
        {
            throw new NotImplementedException();

        }

        public Task<List<ProjectInfoDto>> GetProjectsAsync()
        {
            throw new NotImplementedException();
        }

        public  Task<List<TsProjectDto>> GetTsProjectsAsync(string projectId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The IpassRequest parameter is named projectId. The method throws before using it, so
        /// null and filled requests give the same exception.
        /// </summary>
        public Task<List<TestBenchDto>> GetTestBenchesAsync(IpassRequest projectId)
        {
            throw new NotImplementedException();
        }

        public Task<List<RequirementTypeDto>> GetRequirementTypesAsync(string projectId)
        {
            throw new NotImplementedException();
        }

        public Task<List<TestCaseTypeDto>> GetTestcaseTypesAsync(string projectId)
        {
            throw new NotImplementedException();
        }

        public Task<List<CustomFieldDto>> GetTestcaseCustomFieldsAsync(string projectId, string testCaseType)
        {
            throw new NotImplementedException();
        }

        public Task<List<RequirementDto>> GetRequirementsAsync(string projectId)
        {
            throw new NotImplementedException();
        }

        public Task<RequirementDto> GetRequirementAsync(string projectId, string requirementId)
        {
            throw new NotImplementedException();
        }

        public Task<List<TestCaseDto>> GetLinkedTestcasesAsync(string projectId, string requirementId)
        {
            throw new NotImplementedException();
        }

        public Task<TestCaseDto> GetTestcaseAsync(string projectId, string testcaseId)
        {
            throw new NotImplementedException();
        }

        public Task<List<TestCaseDto>> GetTestcasesAsync(string projectId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// None of the request-based members inspects its request object, so the exception type is
        /// the same whatever request is passed.
        /// </summary>
        public Task<CommitProjectResult> CommitProjectAsync(CommitProjectRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<OperateResult> UpdateEditingUserIdAsync(EditingUserDto request)
        {
            throw new NotImplementedException();
        }

        public Task<OperateResult> UpdateTestResultAsync(TestResultDto request)
        {
            throw new NotImplementedException();
        }

        public Task<OperateResult> UploadTestReportAsync(TestReportDto request)
        {
            throw new NotImplementedException();
        }

        public Task<FlashTaskDto> GetFlashTaskAsync(FlashTaskRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<FlashResultResponse> UpdateFlashResultAsync(FlashResultDto request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This is one of four async members, together with GetAllowedAssigneesAsync,
        /// GetProjectUsersAsync and GetDataSetStatusAsync, so its exception is delivered through
        /// the Task.
        /// </summary>
        public async Task<OperateResult> ExportRequirementDocumentAsync(ExportRequirementDocumentRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<CreateRepositoryResult> CreateRepositoryAsync(CreateRepositoryRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitFileResult> CheckoutFileAsync(GitFileRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitFileResult> ArchiveFileAsync(GitFileRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitFileResult> PullFileAsync(GitFileRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitCommitResult> CommitFilesAsync(GitCommitRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitCommitResult> FirstCommitAsync(GitCommitRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitOptResult> LockFileAsync(GitLockRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitOptResult> UnLockFileAsync(GitUnLockRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<GitOptResult> CancelLockFileAsync(GitCancelLockRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiDataSetResult> CreateDataSetAsync(AiDataSetRequest request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Because it is async, the exception appears only when the returned task is awaited.
        /// </summary>
        public async Task<AiDataSetStatusResult> GetDataSetStatusAsync(AiDataSetStatusRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiImportSignalResult> ImportSignalAsync(AiImportSignalRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiImportRequirementResult> ImportRequirementAsync(AiImportRequirementRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiChatHistoryResult> ChatHistoryAsync(AiChatHistoryRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiTestStepsResult> GenerateTestStepsAsync(AiTestStepsRequest request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns a plain Task with no result; like the other non-async members, it throws at the
        /// call itself.
        /// </summary>
        public Task GenerateTestStepsStreamAsync(AiTestStepsStreamRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<AiImportTestcaseResult> ImportTestcaseAsync(AiImportTestcaseRequest request)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Takes no arguments and, like every other member, throws NotImplementedException when
        /// called.
        /// </summary>
        public Task Test()
        {
            throw new NotImplementedException();
        }
    }
}
