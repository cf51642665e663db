/*
 * Connects a host application to a Polarion server through one shared client proxy, and performs
 * Git operations on local working copies. ConfigAsync reads a JSON file into the static
 * PolarionConfig settings. Later calls read those settings: requirement queries use
 * RequirementTypes, and test step handling may use the rest. LoginAsync stores the credentials and
 * signs in through the proxy, and the query, commit and result write-back methods then call the
 * same proxy. The Git methods run the synchronous GitHelperWithGit calls on the thread pool and
 * turn any exception into a failed result. Project, bench and AI test step lookups build fixed
 * lists locally and never reach the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text;
using PlatformSdks.Interface;
using PlatformSdks.Platform.Polarion.Client;
using PlatformSdks.Platform.Polarion.UtilityItems;
using PlatformSdks.Model;
using PlatformSdks.Utility;

namespace PlatformSdks.Platform.Polarion
{
    /// <summary>
    /// Polarion平台SDK实现
    /// </summary>
    [Export(typeof(IPlatformSdk))]
    [Export("PolarionSdk", typeof(IPlatformSdk))]
    public partial class PolarionSdk : IPlatformSdk
    {
        /// <summary>
        /// LoginAsync sets these three credential fields before it calls the proxy, so they keep
        /// the last values given even when the login fails.
        /// </summary>
        private string _serverUrl { get; set; }
        private string _username { get; set; }
        private string _password { get; set; }
        private string _configs { get; set; }

        /// <summary>
        /// Every Polarion call in this class goes through this one instance, so assigning a
        /// different proxy changes the client for all later calls.
        /// </summary>
        public PolarionClientProxy proxy { get; set; }

        public PolarionSdk()
        {
            proxy = new PolarionClientProxy();
        }

        /// <summary>
        /// 读取并解析配置文件，获取工程配置参数
        /// </summary>
        public async Task<OperateResult> ConfigAsync(string configFilePath)
        {
            // Path errors are thrown rather than returned as a failed OperateResult, so callers
            // must catch them.
            if (string.IsNullOrWhiteSpace(configFilePath))
            {
                throw new ArgumentException("配置文件路径不能为空。", nameof(configFilePath));
            }
            if (!File.Exists(configFilePath))
            {
                throw new FileNotFoundException($"配置文件未找到: {configFilePath}");
            }

            try
            {
                string fileString;
                // The file is opened for reading with shared read access and async I/O, and
                // ConfigureAwait(false) lets the rest of the method continue on any thread.
                using (var stream = new FileStream(configFilePath, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize: 4096, useAsync: true))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    fileString = await reader.ReadToEndAsync().ConfigureAwait(false);
                }

                using var doc = JsonDocument.Parse(fileString);
                var root = doc.RootElement;

                // A key that is missing, or that is not a JSON string, leaves the earlier static
                // value in place, so repeated ConfigAsync calls only overwrite the keys they
                // contain.
                if (root.TryGetProperty("RequirementTypes", out var requirementTypes) && requirementTypes.ValueKind == JsonValueKind.String)
                {
                    var typesValue = requirementTypes.GetString();
                    if (!string.IsNullOrEmpty(typesValue))
                    {
                        // The comma list is split, trimmed and filtered, so "Req, ,Feature,"
                        // becomes ["Req", "Feature"]: the empty tail is dropped by
                        // RemoveEmptyEntries and the blank middle entry by the Where filter.
                        PlatformSdks.Platform.Polarion.UtilityItems.PolarionConfig.RequirementTypes = typesValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToList();
                    }
                }

                if (root.TryGetProperty("TestcaseTypes", out var testcaseTypes) && testcaseTypes.ValueKind == JsonValueKind.String)
                {
                    var typesValue = testcaseTypes.GetString();
                    if (!string.IsNullOrEmpty(typesValue))
                    {
                        PlatformSdks.Platform.Polarion.UtilityItems.PolarionConfig.TestCaseTypes = typesValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToList();
                    }
                }

                if (root.TryGetProperty("TestStepsField", out var testStepsField) && testStepsField.ValueKind == JsonValueKind.String)
                {
                    var fieldValue = testStepsField.GetString();
                    if (!string.IsNullOrEmpty(fieldValue))
                    {
                        // Unlike the two type lists, this value is stored as given, without
                        // trimming.
                        PlatformSdks.Platform.Polarion.UtilityItems.PolarionConfig.TestStepsField = fieldValue;
                    }
                }
            }
            catch (JsonException ex)
            {
                // Only JSON parse errors become InvalidOperationException; the access and I/O
                // errors below are rethrown as the same exception types, with the file path or
                // message added.
                throw new InvalidOperationException($"配置文件格式无效（{configFilePath}）: {ex.Message}", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new UnauthorizedAccessException($"无权限访问配置文件: {configFilePath}", ex);
            }
            catch (IOException ex)
            {
                throw new IOException($"读取配置文件时发生 I/O 错误: {ex.Message}", ex);
            }

            // Success is returned once the file parses, even if it contained none of the three
            // keys.
            return new OperateResult { Success = true, OperationTime = DateTime.Now };
        }

        /// <summary>
        /// 登录Polarion平台
        /// </summary>
        /// <param name="serverUrl">服务器地址</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <returns>登录结果</returns>
        public async Task<OperateResult> LoginAsync(string serverUrl, string username, string password)
        {
            _serverUrl = serverUrl;
            _username = username;
            _password = password;
            try
            {
                // A false result and a thrown exception both give Success = false, but only the
                // exception path fills Message.
                var ret = await proxy.LoginAsync(_serverUrl, _username, _password);
                if (ret)
                {
                    return new OperateResult { Success = true, OperationTime = DateTime.Now };
                }
                else
                {
                    return new OperateResult { Success = false, OperationTime = DateTime.Now };
                }
            }
            catch (Exception ex)
            {
                return new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
            }
        }

        /// <summary>
        /// 注销Polarion平台
        /// </summary>
        /// <returns>注销结果</returns>
        public async Task<OperateResult> LogoutAsync()
        {
            // Unlike LoginAsync, exceptions from the proxy are not caught here and reach the
            // caller.
            var ret = await proxy.LogoutAsync();
            return new OperateResult { Success = ret, OperationTime = DateTime.Now };
        }

        /// <summary>
        /// 查询当前登录用户的工程列表
        /// </summary>
        /// <returns>工程列表</returns>
        public async Task<List<ProjectInfoDto>> GetProjectsAsync()
        {
            var retList = new List<ProjectInfoDto>();
            List<PlatformSdks.Platform.Polarion.Generated.Project.Project> projectList = new List<PlatformSdks.Platform.Polarion.Generated.Project.Project>();
            List<string> fields = new List<string>();
            // The proxy fills projectList in place, and the query path is passed with its
            // placeholder text unchanged; the empty fields list is passed as is.
            await proxy.QueryProjectsAsync("subterra:data-service:objects:/default/${ProjectGroup}Group", projectList, fields);
            if(projectList != null)
            {
                // Only the id and name of each project are copied; all other project data is
                // discarded.
                foreach (PlatformSdks.Platform.Polarion.Generated.Project.Project project in projectList)
                {
                    var projectInfo = new ProjectInfoDto();
                    projectInfo.ProjectId = project.id;
                    projectInfo.Name = project.name;
                    retList.Add(projectInfo);
                }
            }
            return retList;
        }

        /// <summary>
        /// 获取被测工程列表
        /// </summary>
        /// <param name="projectId">项目ID</param>
        /// <returns>被测工程列表</returns>
        public async Task<List<TsProjectDto>> GetTsProjectsAsync(string projectId)
        {
            // The list is built locally from a counter and projectId is not read, so every call
            // returns the same ten entries with ids "1" to "10".
            var testRunList = new List<TsProjectDto>();

            // 创建测试数据
            for (int i = 1; i <= 10; i++)
            {
                var testRun = new TsProjectDto
                {
                    Id = i.ToString(),
                    Name = $"测试用例工程{i}",
                    RepoUrl = $"ssh://git@203.0.113.65:30000/demo/devops/testcaseproject.git"
                };
                testRunList.Add(testRun);
            }

            return testRunList;
        }

        /// <summary>
        /// 查询工程下的台架列表
        /// </summary>
        /// <param name="projectId">工程ID</param>
        /// <returns>台架列表</returns>
        public async Task<List<TestBenchDto>> GetTestBenchesAsync(IpassRequest projectId)
        {
            var benchList = new List<TestBenchDto>();

            // Ten fixed benches are built and the request argument is not read.
            for (var i = 1; i <= 10; i++)
            {
                var bench = new TestBenchDto
                {
                    BenchId = $"Testbench{i}",
                    BenchName = $"测试台架{i}",
                    Status = (i % 2).ToString() ?? "",
                    IpAddress = $"192.168.0.{i}",
                    Port = "1234"
                };
                benchList.Add(bench);
            }
            return benchList;
        }

        /// <summary>
        /// 查询工程下的需求列表
        /// </summary>
        /// <param name="projectId">工程ID</param>
        /// <returns>需求列表</returns>
        public async Task<List<RequirementDto>> GetRequirementsAsync(string projectId)
        {
            var retList = new List<RequirementDto>();
            // The types come from the static list that ConfigAsync fills, so the filter depends on
            // whether and when the config was loaded.
            var types = PolarionConfig.RequirementTypes;
            var fields = new List<string>();
            fields.Add("status");
            fields.Add("priority");
            fields.Add("severity");

            // The proxy adds the results straight into retList.
            await proxy.QueryRequirementItemsAsync(retList, projectId, types);

            return retList;
        }

        /// <summary>
        /// 查询某个需求已关联的测试用例
        /// </summary>
        /// <param name="projectId">工程ID</param>
        /// <param name="requirementId">需求ID</param>
        /// <returns>测试用例列表</returns>
        public async Task<List<TestCaseDto>> GetLinkedTestcasesAsync(string projectId, string requirementId)
        {
            // Both lookups are forwarded to the proxy unchanged, and its exceptions are not caught
            // here.
            return await proxy.QueryLinkedTestcaseItemsAsync(projectId, requirementId);
        }

        /// <summary>
        /// 查询工程下某个测试用例的信息
        /// </summary>
        /// <param name="projectId">工程ID</param>
        /// <param name="testcaseId">测试用例ID</param>
        /// <returns>测试用例详细信息</returns>
        public async Task<TestCaseDto?> GetTestcaseAsync(string projectId, string testcaseId)
        {
            return await proxy.QueryTestcaseItemAsync(projectId, testcaseId);
        }

        /// <summary>
        /// 工程编辑提交
        /// </summary>
        /// <param name="request">工程编辑提交请求</param>
        public async Task<CommitProjectResult> CommitProjectAsync(CommitProjectRequest request)
        {
            //处理新增的
            if (request.TestCaseList != null)
            {
                List<string> reqTypeList = new List<string>();
                List<RequirementTypeDto>? reqTypes = await this.GetRequirementTypesAsync(request.ProjectId);
                if (reqTypes != null)
                {
                    foreach (var reqType in reqTypes)
                    {
                        reqTypeList.Add(reqType.RequirementTypeId);
                    }
                }
                // Each local file is parsed into a TestCaseDto, and its TestCaseId decides whether
                // a new work item is created or an existing one is updated.
                foreach (var localTestCaseFile in request.TestCaseList)
                {
                    TestCaseDto testCaseDto = TestCaseFileUtil.ParseTestCaseFile(localTestCaseFile);
                    string testCaseUri;
                    if (string.IsNullOrEmpty(testCaseDto.TestCaseId))
                    {
                        // New cases need the project reference to be created; if the project is
                        // not found, or creation returns no URI, the file is skipped without any
                        // error.
                        var projectRef = await proxy.QueryProjectAsync(request.ProjectId);
                        if (projectRef != null)
                        {
                            testCaseUri = await proxy.CreateTestCaseAsync(projectRef, testCaseDto);
                            if (!string.IsNullOrEmpty(testCaseUri))
                            {
                                // 为测试用例设置HyperLink
                                if (testCaseDto.Hyperlink != null)
                                {
                                    // A new item has no earlier links, so null is passed as the
                                    // list to remove, and only the hyperlinks, requirements and
                                    // steps present in the file are set.
                                    await proxy.UpdateHyperlinkAsync(testCaseUri, testCaseDto.Hyperlink, null);
                                }
                                // 为测试用例设置需求
                                if (testCaseDto.RelatedRequirementIds != null)
                                {
                                    await proxy.UpdateRequirementsAsync(testCaseUri, testCaseDto.RelatedRequirementIds, null);
                                }
                                // 测试设置步骤
                                if (testCaseDto.TestSteps != null)
                                {
                                    await proxy.UpdateTestStepsAsync(request.ProjectId, testCaseUri, testCaseDto.TestSteps);
                                }
                            }
                        }
                    }
                    else
                    {
                        // For an existing case the work item URI is read from Remark, so a file
                        // with an id but an empty Remark is skipped.
                        testCaseUri = testCaseDto.Remark;
                        if (!string.IsNullOrEmpty(testCaseUri))
                        {
                            // 为测试用例设置HyperLink
                            var tempTestCase = await proxy.QueryTestcaseItemAsync(request.ProjectId, testCaseDto.TestCaseId);
                            // If the case cannot be found on the server, none of its hyperlinks,
                            // requirements or steps are changed.
                            if (tempTestCase != null)
                            {
                                if (testCaseDto.Hyperlink != null)
                                {
                                    List<string>? removedHyperlink = null;
                                    if (tempTestCase.Hyperlink != null)
                                    {
                                        removedHyperlink = tempTestCase.Hyperlink;
                                    }
                                    await proxy.UpdateHyperlinkAsync(testCaseUri, testCaseDto.Hyperlink, removedHyperlink);
                                }
                                // 为测试用例设置需求
                                if (testCaseDto.RelatedRequirementIds != null)
                                {
                                    List<string>? removedRels = null;
                                    if (tempTestCase.RelatedRequirementIds != null)
                                    {
                                        removedRels = tempTestCase.RelatedRequirementIds;
                                    }
                                    await proxy.UpdateRequirementsAsync(testCaseUri, testCaseDto.RelatedRequirementIds, removedRels);
                                }
                                // 测试设置步骤
                                if (testCaseDto.TestSteps != null)
                                {
                                    await proxy.UpdateTestStepsAsync(request.ProjectId, testCaseUri, testCaseDto.TestSteps);
                                }
                            }
                        }
                    }
                }
            }

            // Success is always true at this point; skipped files are not reported, and exceptions
            // from parsing or the proxy reach the caller.
            return new CommitProjectResult { Success = true };
        }

        /// <summary>
        /// 测试用例执行结果回写
        /// </summary>
        /// <param name="request">测试用例执行结果请求</param>
        public async Task<OperateResult> UpdateTestResultAsync(TestResultDto request)
        {
            var manualSplit = "<br>";
            var TestRunType = "automated";
            // Results are keyed by TestCaseRef so run records can be matched by URI; two results
            // with the same TestCaseRef make Dictionary.Add throw ArgumentException before
            // anything is sent.
            Dictionary<string, TestCaseResultDto> dict = new Dictionary<string, TestCaseResultDto>();
            foreach (var result in request.TestCaseResults)
            {
                dict.Add(result.TestCaseRef, result);
            }
            // If the run is not found, nothing is written and Success is still returned.
            var polarionRunRef = await proxy.GetTestRunByIdAsync(request.ProjectId, request.TaskId);
            if (polarionRunRef != null)
            {
                for (var i = 0; i < polarionRunRef.records.Length; i++)
                {
                    var record = polarionRunRef.records[i];
                    TestCaseResultDto caseDto = null;
                    // Records with no matching result are left unchanged but are still sent back
                    // in the ExecuteTestAsync call below.
                    if (dict.TryGetValue(record.testCaseURI, out caseDto)) // 如果键存在
                    {
                        List<TestStepResultDto> stepsDto = caseDto.TestStepResults;
                        // If the steps cannot be read, or fewer step results are reported than
                        // the server has steps, the whole record is left untouched, including its
                        // case-level verdict, duration and start time.
                        var steps = await proxy.QueryTestSteps(record.testCaseURI);
                        if (steps != null && stepsDto != null && stepsDto.Count >= steps.Count)
                        {
                            var stepResultList = new List<PlatformSdks.Platform.Polarion.Generated.TestManagement.TestStepResult>();

                            for (var j = 0; j < steps.Count; j++)
                            {
                                var step = steps[j];
                                // Server steps and reported step results are paired by position,
                                // in the same order; extra results are ignored.
                                var stepDto = stepsDto[j];
                                string stepNumber = step.StepNumber?.ToString() ?? "";
                                string stepDescription = step.StepDescription?.ToString() ?? "";
                                string expectedResult = step.ExpectedResult?.ToString() ?? "";

                                var comment = new PlatformSdks.Platform.Polarion.Generated.TestManagement.Text()
                                {
                                    content = manualSplit + manualSplit + (stepDto.ActualResult ?? "").Replace(Environment.NewLine, manualSplit),
                                    type = "text/html"
                                };

                                //解决Verdict问题
                                var result = new PlatformSdks.Platform.Polarion.Generated.TestManagement.EnumOptionId()
                                {
                                    id = GetStatus(stepDto.Verdict)
                                };

                                var stepResult = new PlatformSdks.Platform.Polarion.Generated.TestManagement.TestStepResult
                                {
                                    comment = comment,
                                    result = result
                                };
                                stepResultList.Add(stepResult);
                            }

                            var testStepResults = stepResultList.ToArray();
                            var testRecordResult = new PlatformSdks.Platform.Polarion.Generated.TestManagement.EnumOptionId()
                            {
                                id = GetStatus(caseDto.Verdict)
                            };

                            // The whole step result array replaces the record's earlier one, built
                            // from the first steps.Count reported results.
                            record.testStepResults = testStepResults;
                            record.result = testRecordResult;
	                        record.duration = caseDto.Duration;
                            record.executed = caseDto.StartTime;
                            // The two Specified flags are set together with duration and executed
                            // so that those values are sent along with the record.
                            record.durationSpecified = true;
                            record.executedSpecified = true;

                            // The executor URI is cleared on every updated record.
                            record.executedByURI = null;
                        }
                        caseDto = null;
                    }
                }

                // All records of the run are written in one call, and a failure stops the method
                // before the run is finished.
                var ret = await proxy.ExecuteTestAsync(polarionRunRef.uri, polarionRunRef.records);
                if (!ret)
                {
                    return new OperateResult { Success = false, Message = "执行测试失败" };
                }

                // The run is closed with the request's start time, its overall verdict mapped
                // through GetStatus, and the fixed type "automated".
                var ret2 = await proxy.FinishTestRunAsync(polarionRunRef.uri, request.StartTime, GetStatus(request.Verdict), TestRunType);
                if (!ret2)
                {
                    return new OperateResult { Success = false, Message = "结束测试执行失败" };
                }
            }
            return new OperateResult { Success = true };
        }

        /// <summary>
        /// Maps a verdict to a Polarion result id by exact, case-sensitive comparison: "Pass" gives
        /// "passed", "Fail" gives "failed", and anything else, including "pass" or null, gives
        /// "blocked".
        /// </summary>
        private string GetStatus(string verdict)
        {
            const string PASSED = "passed";
            const string FAILED = "failed";
            if (verdict == "Pass")
                return PASSED;
            if (verdict == "Fail")
                return FAILED;
            return "blocked";
        }

        /// <summary>
        /// 测试报告上传
        /// </summary>
        /// <param name="request">测试报告上传请求</param>
        public async Task<OperateResult> UploadTestReportAsync(TestReportDto request)
        {
            // A test run that is not found gives Success = false. Exceptions from the upload
            // propagate to the caller; otherwise Success is returned once the upload completes.
            var testRun = await proxy.GetTestRunByIdAsync(request.projectId, request.taskId);
            if (testRun == null)
            {
                return new OperateResult { Success = false, Message = "测试执行不存在" };
            }
            // The attachment goes to the run found by project and task id, and the local file
            // path, file name and display name are passed through unchanged.
            await proxy.AddFileToTestRunAsAttachmentAsync(testRun.uri, request.filePath, request.fileName, request.displayName);
            return new OperateResult { Success = true };
        }

        /// <summary>
        /// 获取最新代码
        /// </summary>
        /// <param name="request">Git拉取请求</param>
        public async Task<GitFileResult> PullFileAsync(GitFileRequest request)
        {
            try
            {
                // The synchronous Git helper runs on the thread pool; awaiting inside the try
                // means its exceptions are caught below and become Success = false, with no
                // message.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoPull(request.LocalPath, request.RemoteUrl);
                    return new GitFileResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitFileResult { Success = false };
            }
        }

        /// <summary>
        /// 提交代码
        /// </summary>
        /// <param name="request">Git提交请求</param>
        public async Task<GitCommitResult> CommitFilesAsync(GitCommitRequest request)
        {
            try
            {
                // Uses the same pattern as PullFileAsync: the listed files are committed in the
                // local repository, and any failure gives Success = false with the exception
                // dropped.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoCommit(request.LocalPath, request.FilePaths);
                    return new GitCommitResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitCommitResult { Success = false };
            }
        }

        /// <summary>
        /// 首次提交代码
        /// </summary>
        /// <param name="request">Git提交请求</param>
        public async Task<GitCommitResult> FirstCommitAsync(GitCommitRequest request)
        {
            try
            {
                // Initializes the first commit against the remote URL, and errors are reduced to
                // Success = false in the same way.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoInitCommit(request.LocalPath, request.RemoteUrl);
                    return new GitCommitResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitCommitResult { Success = false };
            }
        }

        /// <summary>
        /// 锁定文件
        /// </summary>
        /// <param name="request">Git锁定请求</param>
        public async Task<GitOptResult> LockFileAsync(GitLockRequest request)
        {
            try
            {
                // Locks a single file path in the local repository, and any exception gives
                // Success = false.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoLock(request.LocalPath, request.FilePath);
                    return new GitOptResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitOptResult { Success = false };
            }
        }

        /// <summary>
        /// 解锁文件
        /// </summary>
        /// <param name="request">Git解锁请求</param>
        public async Task<GitOptResult> UnLockFileAsync(GitUnLockRequest request)
        {
            try
            {
                // The helper both commits and unlocks the file, so a failure in either step gives
                // Success = false with no way to tell which step failed.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoCommitAndUnLock(request.LocalPath, request.FilePath);
                    return new GitOptResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitOptResult { Success = false };
            }
        }
        
        /// <summary>
        /// 取消锁定文件
        /// </summary>
        /// <param name="request">取消锁定文件请求</param>
        public async Task<GitOptResult> CancelLockFileAsync(GitCancelLockRequest request)
        {
            try
            {
                // Drops the lock on the file through the helper, and its errors are likewise
                // turned into Success = false.
                return await Task.Run(() =>
                {
                    GitHelperWithGit.DoCancelLock(request.LocalPath, request.FilePath);
                    return new GitOptResult { Success = true };
                });
            }
            catch (Exception ex)
            {
                return new GitOptResult { Success = false };
            }
        }

        /// <summary>
        /// 生成测试步骤
        /// </summary>
        /// <param name="request">AI侧生成测试步骤请求</param>
        public async Task<AiTestStepsResult?> GenerateTestStepsAsync(AiTestStepsRequest request)
        {
            // 创建测试数据
            var testStepList = new List<TestStepDto>();
            // Ten numbered steps are built locally and the request is not read, so every call
            // returns the same list with Success = true.
            for (int i = 1; i <= 10; i++)
            {
                var testStep = new TestStepDto
                {
                    StepNumber = i.ToString(),
                    StepDescription = $"测试部署描述{i}",
                    StepComment = $"测试步骤{i}",
                    ExpectedResult = $"期望结果{i}"
                };
                testStepList.Add(testStep);
            }
            return new AiTestStepsResult { Success = true, TestSteps = testStepList };
        }
    }
}
