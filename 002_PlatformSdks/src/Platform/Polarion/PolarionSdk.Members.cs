using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using log4net.Config;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using PlatformSdks.Platform.Polarion.UtilityItems;
using PlatformSdks.Utility;

namespace PlatformSdks.Platform.Polarion
{
    /// <summary>
    /// The rest of the Polarion SDK: work-item jobs through the Polarion client proxy, types from
    /// PolarionConfig, repositories through the git helpers and AI jobs through AiServiceUtil.
    /// Jobs the proxy has no operation for report that they are not supported.
    /// </summary>
    public partial class PolarionSdk
    {
        public async Task<OperateResult> InitLogAsync()
        {
            XmlConfigurator.ConfigureAndWatch(new FileInfo("log4net.config"));
            return new OperateResult { Success = true, OperationTime = DateTime.Now };
        }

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

        /// <summary>
        /// Asks the repository service for the folder; its JSON answer carries success and message.
        /// </summary>
        public async Task<CreateRepositoryResult> CreateRepositoryAsync(CreateRepositoryRequest request)
        {
            try
            {
                var result = await GitHelperForAldetor.CreateRepositoryAsync(request.Url, request.Token, request.ProjectId, request.BenchId, request.DirectoryPath);
                if (string.IsNullOrEmpty(result))
                {
                    return new CreateRepositoryResult { Success = false };
                }
                using var doc = JsonDocument.Parse(result);
                var root = doc.RootElement;
                return new CreateRepositoryResult
                {
                    Success = root.TryGetProperty("success", out var success) && success.GetBoolean(),
                    Message = root.TryGetProperty("message", out var message) ? message.GetString() : string.Empty
                };
            }
            catch (Exception ex)
            {
                return new CreateRepositoryResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<GitFileResult> CheckoutFileAsync(GitFileRequest request)
        {
            try
            {
                return await Task.Run(() =>
                {
                    var checkOutDir = GitHelperForAldetor.DoSparseCheckoutFromWebUrl(request.GitExePath, request.PersonalAccessToken, request.RemoteUrl, request.LocalPath);
                    return new GitFileResult { Success = true, CheckOutDir = checkOutDir };
                });
            }
            catch (Exception ex)
            {
                return new GitFileResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<GitFileResult> ArchiveFileAsync(GitFileRequest request)
        {
            try
            {
                await GitHelperForAldetor.DownloadArchiveFromWebUrlAsync(request.RemoteUrl, request.PersonalAccessToken, request.LocalPath);
                return new GitFileResult { Success = true };
            }
            catch (Exception ex)
            {
                return new GitFileResult { Success = false, Message = ex.Message };
            }
        }

        // The AI service keys a project on a bench as "<ProjectId>_<BenchId>", as AldetorSdk does.

        public async Task<AiDataSetResult> CreateDataSetAsync(AiDataSetRequest request)
        {
            try
            {
                var ret = await AiServiceUtil.CreateDataSetAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId);
                return new AiDataSetResult { Success = ret };
            }
            catch (Exception ex)
            {
                return new AiDataSetResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<AiDataSetStatusResult> GetDataSetStatusAsync(AiDataSetStatusRequest request)
        {
            try
            {
                var status = await AiServiceUtil.GetDataSetStatusAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId);
                return string.IsNullOrEmpty(status)
                    ? new AiDataSetStatusResult { Success = false, Message = "No data set status for " + request.ProjectId + "_" + request.BenchId }
                    : new AiDataSetStatusResult { Success = true, Status = status };
            }
            catch (Exception ex)
            {
                return new AiDataSetStatusResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<AiImportSignalResult> ImportSignalAsync(AiImportSignalRequest request)
        {
            try
            {
                var ret = await AiServiceUtil.ImportSignalFilesOneByOneAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId, request.FolderPath);
                return new AiImportSignalResult { Success = ret };
            }
            catch (Exception ex)
            {
                return new AiImportSignalResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<AiImportRequirementResult> ImportRequirementAsync(AiImportRequirementRequest request)
        {
            try
            {
                var ret = await AiServiceUtil.ImportRequirementFilesAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId, request.FolderPath);
                return new AiImportRequirementResult { Success = ret };
            }
            catch (Exception ex)
            {
                return new AiImportRequirementResult { Success = false, Message = ex.Message };
            }
        }

        public async Task<AiChatHistoryResult> ChatHistoryAsync(AiChatHistoryRequest request)
        {
            try
            {
                return await AiServiceUtil.QueryChatHistoryAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId, request.Uuid);
            }
            catch (Exception ex)
            {
                return new AiChatHistoryResult { Success = false, Message = ex.Message };
            }
        }

        public async Task GenerateTestStepsStreamAsync(AiTestStepsStreamRequest request)
        {
            await AiServiceUtil.GenerateTestStepsStreamAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId, request.Uuid, request.Description, request.OnEventAsync);
        }

        public async Task<AiImportTestcaseResult> ImportTestcaseAsync(AiImportTestcaseRequest request)
        {
            try
            {
                var ret = await AiServiceUtil.ImportTestcaseAsync(request.ApiUrl, request.ProjectId + "_" + request.BenchId, request.Testcase);
                return new AiImportTestcaseResult { Success = ret };
            }
            catch (Exception ex)
            {
                return new AiImportTestcaseResult { Success = false, Message = ex.Message };
            }
        }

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
