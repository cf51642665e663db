using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using PlatformSdks.Platform.Polarion.UtilityItems;

namespace PlatformSdks.Platform.Polarion
{
    /// <summary>
    /// The rest of the Polarion SDK: work-item jobs through the Polarion client proxy and types from
    /// PolarionConfig. The log, repository-service and AI jobs talk to no Polarion server: they are
    /// AldetorSdk's. Jobs the proxy has no operation for report that they are not supported.
    /// </summary>
    public partial class PolarionSdk
    {
        private readonly AldetorSdk _aldetor = new AldetorSdk();

        public Task<OperateResult> InitLogAsync() => _aldetor.InitLogAsync();

        public Task<List<UserDto>> GetAllowedAssigneesAsync(string uri)
        {
            throw new NotSupportedException("The Polarion client proxy has no query for allowed assignees.");
        }

        public Task<List<UserDto>> GetProjectUsersAsync(string projectId)
        {
            throw new NotSupportedException("The Polarion client proxy has no query for project users.");
        }

        /// <summary>
        /// The requirement types are the ones configured in PolarionConfig (see ConfigAsync).
        /// </summary>
        public async Task<List<RequirementTypeDto>> GetRequirementTypesAsync(string projectId)
        {
            return PolarionConfig.RequirementTypes.Select(t => new RequirementTypeDto { RequirementTypeId = t, RequirementTypeName = t }).ToList();
        }

        /// <summary>
        /// The test case types are the ones configured in PolarionConfig (see ConfigAsync).
        /// </summary>
        public async Task<List<TestCaseTypeDto>> GetTestcaseTypesAsync(string projectId)
        {
            return PolarionConfig.TestCaseTypes.Select(t => new TestCaseTypeDto { TestCaseTypeId = t, TestCaseTypeName = t }).ToList();
        }

        public Task<List<CustomFieldDto>> GetTestcaseCustomFieldsAsync(string projectId, string testCaseType)
        {
            throw new NotSupportedException("The Polarion client proxy has no query for custom field definitions.");
        }

        /// <summary>
        /// Picks the requirement out of the project's requirements; null when it is not there.
        /// </summary>
        public async Task<RequirementDto> GetRequirementAsync(string projectId, string requirementId)
        {
            var list = new List<RequirementDto>();
            await proxy.QueryRequirementItemsAsync(list, projectId, PolarionConfig.RequirementTypes);
            return list.FirstOrDefault(r => r.RequirementId == requirementId);
        }

        public async Task<List<TestCaseDto>> GetTestcasesAsync(string projectId)
        {
            var list = new List<TestCaseDto>();
            await proxy.QueryTestcaseItemsAsync(list, projectId, PolarionConfig.TestCaseTypes);
            return list;
        }

        /// <summary>
        /// Writes the user into the test case's editing-user custom field as an enum option.
        /// </summary>
        public async Task<OperateResult> UpdateEditingUserIdAsync(EditingUserDto request)
        {
            try
            {
                var testCase = await proxy.QueryTestcaseItemAsync(request.ProjectId, request.TestCaseId);
                if (testCase == null)
                {
                    return new OperateResult { Success = false, OperationTime = DateTime.Now, Message = "Test case " + request.TestCaseId + " not found." };
                }
                var value = new Generated.Tracker.EnumOptionId { id = request.UserId };
                var ret = await proxy.UpdateCustomFieldAsync(testCase.Remark, AldetorPolarionConfig.TestCaseEditUserId, value);
                return new OperateResult { Success = ret, OperationTime = DateTime.Now };
            }
            catch (Exception ex)
            {
                return new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
            }
        }

        public Task<FlashTaskDto> GetFlashTaskAsync(FlashTaskRequest request)
        {
            throw new NotSupportedException("Flash tasks cannot be queried on Polarion.");
        }

        /// <summary>
        /// Finishes the flash test run with the verdict as its status; OperateTime must read
        /// "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        public async Task<FlashResultResponse> UpdateFlashResultAsync(FlashResultDto request)
        {
            try
            {
                var finishTime = DateTime.ParseExact(request.OperateTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                var testRun = await proxy.GetTestRunByIdAsync(request.ProjectId, request.TaskId);
                if (testRun == null)
                {
                    return new FlashResultResponse { Success = false, Message = "Test run " + request.TaskId + " not found." };
                }
                var ret = await proxy.FinishTestRunAsync(testRun.uri, finishTime, request.Verdict, "flash");
                return new FlashResultResponse { Success = ret };
            }
            catch (Exception ex)
            {
                return new FlashResultResponse { Success = false, Message = ex.Message };
            }
        }

        public async Task<OperateResult> ExportRequirementDocumentAsync(ExportRequirementDocumentRequest request)
        {
            return new OperateResult { Success = false, OperationTime = DateTime.Now, Message = "Exporting requirement documents is not supported on Polarion." };
        }

        public Task<CreateRepositoryResult> CreateRepositoryAsync(CreateRepositoryRequest request) => _aldetor.CreateRepositoryAsync(request);

        public Task<GitFileResult> CheckoutFileAsync(GitFileRequest request) => _aldetor.CheckoutFileAsync(request);

        public Task<GitFileResult> ArchiveFileAsync(GitFileRequest request) => _aldetor.ArchiveFileAsync(request);

        public Task<AiDataSetResult> CreateDataSetAsync(AiDataSetRequest request) => _aldetor.CreateDataSetAsync(request);

        public Task<AiDataSetStatusResult> GetDataSetStatusAsync(AiDataSetStatusRequest request) => _aldetor.GetDataSetStatusAsync(request);

        public Task<AiImportSignalResult> ImportSignalAsync(AiImportSignalRequest request) => _aldetor.ImportSignalAsync(request);

        public Task<AiImportRequirementResult> ImportRequirementAsync(AiImportRequirementRequest request) => _aldetor.ImportRequirementAsync(request);

        public Task<AiChatHistoryResult> ChatHistoryAsync(AiChatHistoryRequest request) => _aldetor.ChatHistoryAsync(request);

        public Task GenerateTestStepsStreamAsync(AiTestStepsStreamRequest request) => _aldetor.GenerateTestStepsStreamAsync(request);

        public Task<AiImportTestcaseResult> ImportTestcaseAsync(AiImportTestcaseRequest request) => _aldetor.ImportTestcaseAsync(request);

        /// <summary>
        /// Debug helper: prints the id and name of every project.
        /// </summary>
        public async Task Test()
        {
            foreach (var project in await GetProjectsAsync())
            {
                Console.WriteLine(project.ProjectId + " " + project.Name);
            }
        }
    }
}
