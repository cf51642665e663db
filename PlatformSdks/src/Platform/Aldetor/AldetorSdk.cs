/*
 * Adapts a work-item and test-management back end, reached through one AldetorPolarionClientProxy
 * instance, plus static git and AI service helpers, to the IPlatformSdk contract that MEF exports.
 * Callers are expected to run ConfigAsync to fill the static PolarionConfig lists and LoginAsync
 * to open the proxy session before using the query and write methods, which all share that proxy.
 * Query methods turn generated server types (projects, enum options, custom fields) into DTOs.
 * CommitProjectAsync and UpdateTestResultAsync write test cases, links, steps and test records
 * back to the server. The write, git and AI methods catch exceptions and report Success = false
 * with the exception message, while the plain query methods let exceptions reach the caller.
 */
using log4net;
using log4net.Config;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.Client;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using PlatformSdks.Platform.Polarion.Generated.Project;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using PlatformSdks.Platform.Polarion.Generated.Tracker;
using PlatformSdks.Platform.Polarion.UtilityItems;
using PlatformSdks.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using EnumOption = PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOption;
using EnumOptionId = PlatformSdks.Platform.Polarion.Generated.TestManagement.EnumOptionId;
using Project = PlatformSdks.Platform.Polarion.Generated.Project.Project;
using Text = PlatformSdks.Platform.Polarion.Generated.TestManagement.Text;

namespace PlatformSdks.Platform.Aldetor
{
    /// <summary>
    /// The class is exported both by its interface and under the "AldetorSdk" contract name, so it
    /// can be found either way.
    /// </summary>
    [Export(typeof(PlatformSdks.Interface.IPlatformSdk))]
    [Export("AldetorSdk", typeof(PlatformSdks.Interface.IPlatformSdk))]
    public class AldetorSdk : PlatformSdks.Interface.IPlatformSdk
    {
        /// <summary>
        /// One static logger serves every instance; its appenders exist only after InitLogAsync has
        /// loaded the log4net configuration.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(AldetorSdk));
        #region 属性
        /// <summary>
        /// Set by LoginAsync from its arguments, before the proxy login is attempted, so they keep
        /// the last values passed in even when that login fails.
        /// </summary>
        private string _serverUrl { get; set; }
        private string _username { get; set; }
        private string _password { get; set; }
        private string _configs { get; set; }
        /// <summary>
        /// Holds the session that LoginAsync opens and LogoutAsync closes; every work-item method
        /// in this class goes through this one instance.
        /// </summary>
        public AldetorPolarionClientProxy proxy { get; set; }
        #endregion

        #region 构造
        public AldetorSdk()
        {
            // Creating the proxy here means the members never meet a null proxy unless a caller
            // assigns one through the public setter.
            proxy = new AldetorPolarionClientProxy();
        }

        #endregion

        #region 初始化Log
        /// <summary>
        /// Runs synchronously even though it is declared async, so the task it returns has already
        /// completed.
        /// </summary>
        public async Task<OperateResult> InitLogAsync()
        {
            // The path is relative, so log4net.config is looked up in the process's current
            // working directory; ConfigureAndWatch also reloads the settings whenever that file
            // changes.
            XmlConfigurator.ConfigureAndWatch(new FileInfo("log4net.config"));

            _log.Info("初始化log4net成功！");

            // The result always reports success, because nothing in this method checks whether the
            // configuration actually loaded.
            OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
            return operateResult;
        }
        #endregion

        #region 加载参数
        /// <summary>
        /// Argument errors are thrown before the try block, so a blank path or a missing file
        /// reaches the caller as an exception; read and JSON parse errors instead come back as
        /// Success = false with the message.
        /// </summary>
        public async Task<OperateResult> ConfigAsync(string configFilePath)
        {
            if (string.IsNullOrWhiteSpace(configFilePath))
            {
                throw new ArgumentException("配置文件路径不能为空。", nameof(configFilePath));
            }

            if (!File.Exists(configFilePath))
            {
                throw new FileNotFoundException("配置文件未找到: " + configFilePath);
            }

            try
            {
                string jsonString;
                // Opened with FileShare.Read and useAsync = true, so other processes can still
                // read the file while ReadToEndAsync reads it without blocking a thread.
                using (FileStream stream = new FileStream(configFilePath, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true))
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    // 异步读取整个文件内容
                    jsonString = await reader.ReadToEndAsync().ConfigureAwait(false);
                }

                // The parsed document rents pooled memory, which the using block hands back;
                // malformed JSON throws here and the catch turns it into a failed result.
                using (JsonDocument document = JsonDocument.Parse(jsonString))
                {
                    var rootElement = document.RootElement;

                    // Only a string-valued property is used; if the property is missing or is
                    // another JSON kind, the existing static list stays as it was. Example: " Req
                    // , ,Spec " splits into " Req ", " " and "Spec ", trimming gives "Req", "" and
                    // "Spec", and the filter leaves ["Req", "Spec"].
                    if (rootElement.TryGetProperty("RequirementTypes", out var requirements) && requirements.ValueKind == JsonValueKind.String)
                    {
                        var reqVal = requirements.GetString();
                        // An empty string also leaves the previous list in place rather than
                        // clearing it.
                        if (!string.IsNullOrEmpty(reqVal))
                        {
                            // RemoveEmptyEntries only drops zero-length pieces, so the Where after
                            // Trim is still needed to remove whitespace-only entries.
                            PolarionConfig.RequirementTypes = reqVal
                                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => s.Trim())
                                .Where(s => !string.IsNullOrEmpty(s))
                                .ToList();
                        }
                    }

                    // Follows the same rules as RequirementTypes: it must be a non-empty string,
                    // it is split on commas, each entry is trimmed, and blank entries are dropped.
                    if (rootElement.TryGetProperty("TestcaseTypes", out var tests) && tests.ValueKind == JsonValueKind.String)
                    {
                        var testVal = tests.GetString();
                        if (!string.IsNullOrEmpty(testVal))
                        {
                            PolarionConfig.TestCaseTypes = testVal
                                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => s.Trim())
                                .Where(s => !string.IsNullOrEmpty(s))
                                .ToList();
                        }
                    }

                    if (rootElement.TryGetProperty("TestStepsField", out var steps) && steps.ValueKind == JsonValueKind.String)
                    {
                        var stepsVal = steps.GetString();
                        if (!string.IsNullOrEmpty(stepsVal))
                        {
                            // Stored exactly as given, with no trimming, unlike the two type lists
                            // above.
                            PolarionConfig.TestStepsField = stepsVal;
                        }
                    }

                    // Reports success even when none of the three properties was present, because
                    // each of them is optional.
                    OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                    return operateResult;
                }
            }
            catch (Exception ex)
            {
                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// A false result from the proxy becomes Success = false with no Message, while an
        /// exception becomes Success = false carrying the exception text.
        /// </summary>
        public async Task<OperateResult> LoginAsync(string serverUrl, string username, string password)
        {
            _serverUrl = serverUrl;
            _username = username;
            _password = password;

            // Only the address and user name are logged, not the password.
            _log.Info("用户登录！地址：" + serverUrl + " 用户：" + username);

            try
            {
                var loginResult = await proxy.LoginAsync(_serverUrl, _username, _password);
                if (loginResult)
                {
                    OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                    return operateResult;
                }
                else
                {
                    OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now };
                    return operateResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("登录异常！地址：" + serverUrl + " 用户：" + username, ex);

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion

        #region 登出
        /// <summary>
        /// Any exception from the proxy during logout becomes a failed result, so callers always
        /// get an OperateResult back.
        /// </summary>
        public async Task<OperateResult> LogoutAsync()
        {
            try
            {
                _log.Info("用户登出！");

                await proxy.LogoutAsync();
                OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                return operateResult;
            }
            catch (Exception ex)
            {
                _log.Error("登出异常！", ex);

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion

        #region 查询可指派用户列表
        /// <summary>
        /// The work-item uri goes to the proxy unchanged; there is no catch, so proxy exceptions
        /// reach the caller.
        /// </summary>
        public async Task<List<UserDto>> GetAllowedAssigneesAsync(string uri)
        {
            _log.Info("用户查询工作项[" + uri + "]可指派用户列表...");

            var list = await proxy.GetAllowedAssigneesAsync(uri);
            return list;
        }
        #endregion

        #region 查询项目用户列表
        /// <summary>
        /// Returns the proxy's list as it is, with no filtering; exceptions are not caught.
        /// </summary>
        public async Task<List<UserDto>> GetProjectUsersAsync(string projectId)
        {
            _log.Info("用户查询项目[" + projectId + "]用户列表...");

            var list = await proxy.GetProjectUsersAsync(projectId);
            
            return list;
        }
        #endregion

        #region 查询项目列表
        /// <summary>
        /// 查询项目列表
        /// </summary>
        /// <returns></returns>
        public async Task<List<ProjectInfoDto>> GetProjectsAsync()
        {
            _log.Info("用户查询项目列表...");

            // result starts empty, so a project list that is null or holds no usable entries gives
            // an empty list rather than null.
            List<ProjectInfoDto> result = new List<ProjectInfoDto>();
            List<Project> projects = new List<Project>();
            List<string> scopes = new List<string>();
            // The uri, with its ${...} placeholder, is passed to the proxy exactly as written;
            // this class does not substitute the placeholder.
            string uri = "subterra:data-service:objects:/default/${ProjectGroup}Group";
            // The projects found are read back from the projects list passed in, which the proxy
            // fills.
            await proxy.QueryProjectsAsync(uri, projects, scopes);
            if (projects != null)
            {
                foreach (var project in projects)
                {
                    // Entries with a missing id or name are dropped, so the DTO list can be
                    // shorter than the list the proxy returned.
                    if (project != null && !string.IsNullOrEmpty(project.id) && !string.IsNullOrEmpty(project.name))
                    {
                        ProjectInfoDto projectInfo = new ProjectInfoDto();
                        projectInfo.ProjectId = project.id;
                        projectInfo.Name = project.name;
                        result.Add(projectInfo);
                    }
                }
            }

            _log.Info("用户查询项目列表：" + result.Count);

            return result;
        }
        #endregion

        #region 查询台架列表
        /// <summary>
        /// No catch here, so an exception from the utility reaches the caller.
        /// </summary>
        public async Task<List<TestBenchDto>> GetTestBenchesAsync(IpassRequest request)
        {
            _log.Info("用户查询项目" + request.ProjectId + "的台架列表...");
            // This writes static, process-wide state: the project of the most recent bench query
            // stays in AldetorPolarionConfig for every later caller and every instance.
            AldetorPolarionConfig.TestBenchProject = request.ProjectId;
            var list = await IpassUtil.GetTestBenchesAsync(request.Url, request.Token);
            _log.Info("用户查询项目" + request.ProjectId + "的台架列表：" + list.Count);
            return list;
        }
        #endregion

        #region 查询需求类型列表
        public async Task<List<RequirementTypeDto>> GetRequirementTypesAsync(string projectId)
        {
            _log.Info("用户查询项目[" + projectId + "]的需求类型列表...");

            // Options of the workitem-type enumeration filtered by "requirement"; a null reply
            // gives a null return rather than an empty list.
            List<EnumOption> enumOptions = await proxy.GetEnumOptionsForIdAndTypeAsync(projectId, "workitem-type", "requirement");
            if (enumOptions != null)
            {
                List<RequirementTypeDto> list = new List<RequirementTypeDto>();
                foreach (var temp in enumOptions)
                {
                    list.Add(new RequirementTypeDto { RequirementTypeId = temp.id, RequirementTypeName = temp.name });
                }

                _log.Info("用户查询项目[" + projectId + "]的需求类型列表：" + list.Count);

                return list;
            }
            // Callers in this class check for null and treat it as an empty type list.
            return null;
        }
        #endregion

        #region 查询测试用例类型列表
        public async Task<List<TestCaseTypeDto>> GetTestcaseTypesAsync(string projectId)
        {
            _log.Info("用户查询项目[" + projectId + "]的测试用例类型列表...");

            // Same lookup as GetRequirementTypesAsync, but filtered by "testcase"; null again
            // gives a null return.
            List<EnumOption> enumOptions = await proxy.GetEnumOptionsForIdAndTypeAsync(projectId, "workitem-type", "testcase");
            if (enumOptions != null)
            {
                List<TestCaseTypeDto> list = new List<TestCaseTypeDto>();
                foreach (var temp in enumOptions)
                {
                    list.Add(new TestCaseTypeDto { TestCaseTypeId = temp.id, TestCaseTypeName = temp.name });
                }

                _log.Info("用户查询项目[" + projectId + "]的测试用例类型列表：" + list.Count);

                return list;
            }
            return null;
        }
        #endregion

        #region 查询测试用例类型自定义属性列表
        /// <summary>
        /// 查询测试用例类型自定义属性列表
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="testCaseTypeId"></param>
        /// <returns></returns>
        public async Task<List<CustomFieldDto>> GetTestcaseCustomFieldsAsync(string projectId, string testCaseTypeId)
        {
            _log.Info("用户查询项目[" + projectId + "]测试用例类型[" + testCaseTypeId + "]的测试自定义属性列表...");

            // Each custom field of the test-case type becomes a DTO; fields typed as an enum
            // option or an array of enum options also get their allowed values attached.
            List<EnumCustomFieldType> enumCustomFieldTypes = await proxy.GetCustomFieldsAsync(projectId, testCaseTypeId);
            if (enumCustomFieldTypes != null)
            {
                List<CustomFieldDto> list = new List<CustomFieldDto>();
                foreach (var temp in enumCustomFieldTypes)
                {
                    // Type is the Name of temp.type, and the enum check below is an exact,
                    // case-sensitive match on the two names "EnumOptionId" and
                    // "ArrayOfEnumOptionId".
                    CustomFieldDto fieldDto = new CustomFieldDto { Id = temp.id, Name = temp.name, Type = temp.type.Name, Required = temp.required };
                    if (fieldDto.Type.Equals("EnumOptionId") || fieldDto.Type.Equals("ArrayOfEnumOptionId"))
                    {
                        // The type-specific enumeration is tried first, and the plain enum id only
                        // when that returns null. Example: type "tc" with enumId "level" tries
                        // "tc-level" first, then "level". An empty but non-null array stops the
                        // fallback and gives an empty Enums list.
                        string tempEnumId= testCaseTypeId + "-" + temp.enumId;
                        EnumOption[] enumOptions = await proxy.GetAllEnumOptionsForIdAsync(projectId, tempEnumId);
                        // Each lookup is also written to standard output, not only to the log.
                        Console.WriteLine("检查" + tempEnumId);
                        if(enumOptions != null)
                        {
                            List<CustomFieldEnumDto> enums = new List<CustomFieldEnumDto>();
                            foreach (var temp1 in enumOptions)
                            {
                                CustomFieldEnumDto enumDto = new CustomFieldEnumDto { Id = temp1.id, Name = temp1.name };
                                enums.Add(enumDto);
                            }
                            fieldDto.Enums = enums;
                        }
                        else
                        {
                            EnumOption[] enumOptions2 = await proxy.GetAllEnumOptionsForIdAsync(projectId, temp.enumId);
                            Console.WriteLine("检查" + temp.enumId);
                            if (enumOptions2 != null)
                            {
                                List<CustomFieldEnumDto> enums = new List<CustomFieldEnumDto>();
                                foreach (var temp2 in enumOptions2)
                                {
                                    CustomFieldEnumDto enumDto = new CustomFieldEnumDto { Id = temp2.id, Name = temp2.name };
                                    enums.Add(enumDto);
                                }
                                fieldDto.Enums = enums;
                            }
                        }
                    }
                    // Every field is added, including enum fields whose options could not be
                    // found; their Enums stays unset.
                    list.Add(fieldDto);
                }

                _log.Info("用户查询项目[" + projectId + "]测试用例类型[" + testCaseTypeId + "]的自定义属性列表：" + list.Count);

                return list;
            }
            // A null custom-field reply gives null, not an empty list.
            return null;
        }
        #endregion

        #region 查询需求列表
        public async Task<List<RequirementDto>> GetRequirementsAsync(string projectId)
        {
            _log.Info("用户查询项目[" + projectId + "]的需求列表...");

            List<RequirementDto> result = new List<RequirementDto>();
            List<string> reqTypeList= new List<string>();

            // The requirement type ids act as the filter for the item query, so fetching
            // requirements also costs a type lookup; if no types are returned, an empty filter
            // list is passed.
            List<RequirementTypeDto> requirementTypes = await GetRequirementTypesAsync(projectId);
            if (requirementTypes != null)
            {
                foreach (var temp in requirementTypes)
                {
                    reqTypeList.Add(temp.RequirementTypeId);
                }
            }

            // The proxy adds the requirements it finds to result, which is then returned.
            await proxy.QueryRequirementItemsAsync(result, projectId, reqTypeList);

            _log.Info("用户查询项目[" + projectId + "]的需求列表：" + result.Count);

            return result;
        }
        #endregion

        #region 查询需求详情
        public async Task<RequirementDto> GetRequirementAsync(string projectId, string requirementId)
        {
            _log.Info("用户查询项目[" + projectId + "]需求[" + requirementId + "]的详细信息...");

            // The proxy's DTO is returned unchanged, with no null check and no catch.
            var requirementDto = await proxy.QueryRequirementDetailAsync(projectId, requirementId);
            return requirementDto;
        }
        #endregion

        #region 查询需求实现的测试用列表
        public async Task<List<TestCaseDto>> GetLinkedTestcasesAsync(string projectId, string requirementId)
        {
            _log.Info("用户查询项目[" + projectId + "]需求[" + requirementId + "]实现的用例列表...");

            List<string> testCaseTypeList = new List<string>();
            // The project's test-case type ids limit which linked items count as test cases.
            List<TestCaseTypeDto> testCaseTypeDtos = await GetTestcaseTypesAsync(projectId);
            if (testCaseTypeDtos != null)
            {
                foreach (var temp in testCaseTypeDtos)
                {
                    testCaseTypeList.Add(temp.TestCaseTypeId);
                }
            }
            var list = await proxy.QueryLinkedTestcaseItemsAsync(projectId, requirementId, testCaseTypeList);

            // The proxy returns null only for a requirement that is not found; Count then throws.
            // There is no catch in this method.
            _log.Info("用户查询项目[" + projectId + "]需求[" + requirementId + "]实现的用例列表：" + list.Count);

            return list;

        }
        #endregion

        #region 查询测试用例详情
        public async Task<TestCaseDto> GetTestcaseAsync(string projectId, string testcaseId)
        {
            _log.Info("用户查询项目[" + projectId + "]用例[" + testcaseId + "]详细信息...");

            var reqTypeList = new List<string>();
            // The requirement type ids are fetched on every call and passed on, so the detail
            // query can tell which linked items are requirements.
            var requirementTypes = await GetRequirementTypesAsync(projectId);
            if (requirementTypes != null) { foreach (var t in requirementTypes) reqTypeList.Add(t.RequirementTypeId); }

            var testCaseDto = await proxy.QueryTestcaseItemAsync(projectId, testcaseId, reqTypeList);

            return testCaseDto;
        }
        #endregion

        #region 提交测试工程
        /// <summary>
        /// Each entry of TestCaseList is a file that is parsed into a DTO. A case with no
        /// TestCaseId is created on the server, and one with an id is updated through the work-item
        /// uri held in its Remark. The first exception stops the remaining files, but changes
        /// already sent to the server stay.
        /// </summary>
        public async Task<CommitProjectResult> CommitProjectAsync(CommitProjectRequest request)
        {
            try
            {
                _log.Info("用户提交测试工程，项目[" + request.ProjectId + "]本地目录[" + request.LocalPath + "]仓库地址[" + request.RepoUrl + "]");

                List<TestCaseDto> result = new List<TestCaseDto>();
                // A null TestCaseList skips all work and still returns Success = true with an
                // empty list.
                if (request.TestCaseList != null)
                {
                    List<string> reqTypeList = new List<string>();
                    // Requirement types are fetched once, before the loop; only the update path
                    // uses them, to look up the existing item.
                    List<RequirementTypeDto> requirementTypes = await GetRequirementTypesAsync(request.ProjectId);
                    if (requirementTypes != null)
                    {
                        foreach (var temp in requirementTypes)
                        {
                            reqTypeList.Add(temp.RequirementTypeId);
                        }
                    }

                    foreach (var temp in request.TestCaseList)
                    {
                        // A file that fails to parse throws, and the catch turns the whole commit
                        // into a failure.
                        TestCaseDto testCaseDto = TestCaseFileUtil.ParseTestCaseFile(temp);
                        if (string.IsNullOrEmpty(testCaseDto.TestCaseId))
                        {
                            //创建工作项
                            Project project = await proxy.QueryProjectAsync(request.ProjectId);
                            // The project is queried again for every new case; if none is found,
                            // that case is skipped with no error and is not reported.
                            if (project != null)
                            {
                                // The creation call returns the new item's uri; it is logged
                                // before the empty check, and an empty uri skips all follow-up
                                // updates for this case.
                                string uri = await proxy.CreateTestCaseAsync(project, testCaseDto);
                                _log.Info("创建用例成功：" + uri);
                                if (!string.IsNullOrEmpty(uri))
                                {
                                    string testCaseId = string.Empty;
                                    // The id is the text after the first "${WorkItem}" marker.
                                    // Example: "base${WorkItem}TC-7" splits into "base" and
                                    // "TC-7", giving "TC-7"; with a second marker, only the text
                                    // between the two markers is used.
                                    var lines = uri.Split(new string[] { "${WorkItem}" }, StringSplitOptions.None);
                                    // If the marker is missing, the split yields one piece and
                                    // testCaseId stays empty.
                                    if(lines.Length>1)
                                    {
                                        testCaseId = lines[1];
                                    }
                                    //添加超链接
                                    if (testCaseDto.Hyperlink != null)
                                    {
                                        // The delete list is null because a newly created item has
                                        // no links yet to remove.
                                        await proxy.UpdateHyperlinkAsync(uri, testCaseDto.Hyperlink, null);

                                        // Only newly created cases that have a hyperlink list appear
                                        // in the returned list, and only their first hyperlink is
                                        // kept; an empty list gives an empty one.
                                        result.Add(new TestCaseDto { TestCaseId = testCaseId, Remark = uri, Hyperlink=testCaseDto.Hyperlink.Take(1).ToList() });
                                    }
                                    //添加需求关联
                                    if (testCaseDto.RelatedRequirementIds != null)
                                    {
                                        // Requirement links are added the same way, with nothing
                                        // to delete.
                                        await proxy.UpdateRequirementsAsync(uri, testCaseDto.RelatedRequirementIds, null);
                                    }
                                    //更新测试步骤
                                    if (testCaseDto.TestSteps != null)
                                    {
                                        // Steps are written against the project and the new item's
                                        // uri.
                                        await proxy.UpdateTestStepsAsync(request.ProjectId, uri, testCaseDto.TestSteps);
                                    }
                                    //设置工作项当前指派人
                                    if (!string.IsNullOrEmpty(testCaseDto.Assignee))
                                    {
                                        await proxy.UpdateAssigneeAsync(uri, testCaseDto.Assignee, 3);
                                    }
                                }
                            }
                        }
                        else
                        {
                            //更新工作项
                            string remark = testCaseDto.Remark;
                            // An update needs the uri in Remark; without it the file is skipped
                            // silently, even though it carries an id.
                            if(!string.IsNullOrEmpty(remark))
                            {
                                //查看工作项
                                var tempTestCase = await proxy.QueryTestcaseItemAsync(request.ProjectId, testCaseDto.TestCaseId, reqTypeList);
                                // The server copy is read first so that its existing hyperlinks
                                // and requirement links can be passed as the delete lists; if the
                                // item is not found, nothing is updated.
                                if (tempTestCase != null)
                                {
                                    //更新基本信息
                                    if(!string.IsNullOrEmpty(testCaseDto.Description))
                                    {
                                        // Base fields are sent only when the file has a
                                        // description, so a blank description leaves them as they
                                        // are on the server.
                                        await proxy.UpdateTestCaseBaseInfoAsync(remark, testCaseDto);
                                    }
                                    //更新超链接
                                    if (testCaseDto.Hyperlink != null)
                                    {
                                        // The item's current hyperlinks go in as the delete list,
                                        // alongside the new ones from the file; the list is null
                                        // when the item has none.
                                        List<string> delete = null;
                                        if(tempTestCase.Hyperlink!= null)
                                        {
                                            delete = tempTestCase.Hyperlink;
                                        }

                                        await proxy.UpdateHyperlinkAsync(remark, testCaseDto.Hyperlink, delete);
                                    }
                                    //更新需求关联
                                    if (testCaseDto.RelatedRequirementIds != null)
                                    {
                                        // The item's current requirement links are passed for
                                        // deletion in the same way.
                                        List<string> delete = null;
                                        if (tempTestCase.RelatedRequirementIds != null)
                                        {
                                            delete = tempTestCase.RelatedRequirementIds;
                                        }
                                        await proxy.UpdateRequirementsAsync(remark, testCaseDto.RelatedRequirementIds, delete);
                                    }
                                    //更新自定义属性
                                    if(testCaseDto.CustomFields!= null)
                                    {
                                        // Unlike the other updates, custom fields are addressed by
                                        // project and TestCaseId rather than by the uri.
                                        await proxy.UpdateWorkItemCustomFieldsAsync(request.ProjectId, testCaseDto.TestCaseId, testCaseDto.CustomFields);
                                    }
                                    //更新测试步骤
                                    if (testCaseDto.TestSteps != null)
                                    {
                                        await proxy.UpdateTestStepsAsync(request.ProjectId, remark, testCaseDto.TestSteps);
                                    }
                                    //设置工作项当前指派人
                                    if (!string.IsNullOrEmpty(testCaseDto.Assignee))
                                    {
                                        await proxy.UpdateAssigneeAsync(remark, testCaseDto.Assignee, 3);
                                    }

                                    // Logged only when the item was found and the updates ran.
                                    _log.Info("更新用例成功：" + remark);
                                }
                            }
                        }
                    }
                }

                // Success is true even when some files were skipped because their project, uri or
                // item could not be found.
                CommitProjectResult commitProjectResult = new CommitProjectResult { Success = true, List = result };
                return commitProjectResult;
            }
            catch (Exception ex)
            {
                _log.Error("用户提交测试工程，项目[" + request.ProjectId + "]本地目录[" + request.LocalPath + "]仓库地址[" + request.RepoUrl + "]", ex);

                CommitProjectResult commitProjectResult = new CommitProjectResult { Success = false, Message = ex.Message };
                return commitProjectResult;
            }
        }
        #endregion

        #region 更新测试用例当前编辑人
        /// <summary>
        /// Marks which user is currently editing a test case by writing one custom field on its
        /// work item.
        /// </summary>
        public async Task<OperateResult> UpdateEditingUserIdAsync(EditingUserDto request)
        {
            try
            {
                _log.Info("更新项目[" + request.ProjectId + "]用例[" + request.TestCaseId + "]当前编辑用户[" + request.UserId + "]");

                List<CustomFieldDto> customFields = new List<CustomFieldDto>();
                // The field id comes from AldetorPolarionConfig.TestCaseEditUserId, and the type
                // EnumOptionId makes the user id be written as an enumeration option value.
                customFields.Add(new CustomFieldDto { Id = AldetorPolarionConfig.TestCaseEditUserId, Value = request.UserId, Type = "EnumOptionId" });
                await proxy.UpdateWorkItemCustomFieldsAsync(request.ProjectId, request.TestCaseId, customFields);

                OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                return operateResult;
            }
            catch (Exception ex)
            {
                _log.Info("更新项目[" + request.ProjectId + "]用例[" + request.TestCaseId + "]当前编辑用户[" + request.UserId + "]异常！", ex);

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion

        #region 更新测试执行状态
        /// <summary>
        /// Turns the client's per-case verdicts into test records on an existing test run, sends
        /// them all in one call, and then finishes the run with the overall verdict. A missing test
        /// run skips both steps and still reports success.
        /// </summary>
        public async Task<OperateResult> UpdateTestResultAsync(TestResultDto request)
        {
            try
            {
                _log.Info("更新项目[" + request.ProjectId + "]测试执行[" + request.TaskId + "]结果[" + request.Verdict + "]");


                // Used only to build the test case comment, which is two HTML line breaks.
                string lineFeed = "<br>";

                // Passed to FinishTestRunAsync as the run type; UpdateFlashResultAsync passes
                // "flash" instead.
                string TestRunType = "tsmaster";

                TestRun testRun = await proxy.GetTestRunByIdAsync(request.ProjectId, request.TaskId);
                // If no test run matches TaskId, nothing is written and control falls through to
                // the success result.
                if(testRun != null)
                {
                    List<TestRecord> testRecords = new List<TestRecord>();

                    // A null TestCaseResults throws here, and the catch turns it into a failed
                    // result.
                    foreach (var caseDto in request.TestCaseResults)
                    {
                        var stepsDto = caseDto.TestStepResults;
                        // 确保TestCaseRef有值，为空时使用TestCaseID转换
                        if (string.IsNullOrEmpty(caseDto.TestCaseRef))
                        {
                            // When no reference is given, the case id is resolved to a work-item
                            // uri, and the result is written back onto the DTO so the record below
                            // can use it.
                            string workItemUri = await proxy.QueryWorkItemUriAsync(request.ProjectId, caseDto.TestCaseID);
                            // A case id that cannot be resolved is skipped, so that case gets no
                            // record.
                            if (string.IsNullOrEmpty(workItemUri))                            {
                                // 转换失败 
                                continue;
                            }
                            caseDto.TestCaseRef = workItemUri;
                        }
                        // The server's step list is what decides how many step results are read
                        // from the request.
                        var steps =await proxy.QueryTestSteps(caseDto.TestCaseRef);

                        // 按索引匹配步骤，只在结果步骤数不少于用例步骤数时才创建步骤记录
                        if (steps != null && stepsDto!=null && stepsDto.Count >= steps.Count)
                        {
                            // Example: with 3 server steps and 4 reported results, the first 3
                            // results are used and the 4th is ignored; with only 2 results, this
                            // case gets no record at all.
                            List<TestStepResult> stepsReuslt = new List<TestStepResult>();
                            
                            for (int i = 0; i < steps.Count; i++)
                            {
                                var step = steps[i];
                                var stepResult = stepsDto[i];
                                
                                string stepNumber = step.StepNumber?.ToString();
                                string stepDescription = step.StepDescription?.ToString();
                                string expectedResult = step.ExpectedResult?.ToString();
                                // A missing actual result becomes an empty HTML comment rather
                                // than null.
                                string actualResult = stepResult.ActualResult?.ToString()??"";
                                string verdict = stepResult.Verdict?.ToString();
                                
                                Text comment = new Text { content = actualResult, type = "text/html" };
                                // Each step's verdict is mapped by GetStatus, so anything other
                                // than "Pass" or "Fail" is stored as "blocked".
                                EnumOptionId result = new EnumOptionId { id = GetStatus(stepResult.Verdict) };
                                TestStepResult tmpreuslt = new TestStepResult { comment = comment, result = result };
                                stepsReuslt.Add(tmpreuslt);
                            }
                            TestStepResult[] stepReusltArray = stepsReuslt.ToArray();
                            Text testCaseComment = new Text { content = lineFeed + lineFeed, type = "text/html" };
                            // The case verdict is mapped the same way as the step verdicts.
                            EnumOptionId testCaseResult = new EnumOptionId { id = GetStatus(caseDto.Verdict) };
                            
                            // The *Specified flags follow the XmlSerializer convention: without
                            // them, duration and executed would be left out of the request.
                            TestRecord testRecord = new TestRecord
                            {
                                testCaseURI = caseDto.TestCaseRef,
                                comment = testCaseComment,
                                testStepResults = stepReusltArray,
                                result = testCaseResult,
                                duration = caseDto.Duration,
                                durationSpecified = true,
                                executed = caseDto.StartTime,
                                executedSpecified = true,
                                executedByURI = null
                            };
                            testRecords.Add(testRecord);
                        }
                    }

                    _log.Info("测试记录：" + testRecords.Count);

                    // 更新测试运行结果
                    var executeResult = await proxy.ExecuteTestAsync(testRun.uri, testRecords.ToArray());
                    // All records are sent in one call, even when the list is empty; a false reply
                    // ends the method with a failure that has no OperationTime.
                    if (!executeResult)
                    {
                        _log.Info("执行测试失败！");
                        return new OperateResult { Success = false, Message = "执行测试失败" };
                    }

                    // 完成测试执行
                    var finishResult = await proxy.FinishTestRunAsync(testRun.uri, request.StartTime, GetStatus(request.Verdict), TestRunType);
                    // The run is finished only after the records were accepted, using the
                    // request's StartTime and the mapped overall verdict.
                    if (!finishResult)
                    {
                        _log.Info("结束测试执行失败！");
                        return new OperateResult { Success = false, Message = "结束测试执行失败" };
                    }
                }

                // This point is also reached when the test run was not found.
                _log.Info("更新测试执行结果成功！");
                OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                return operateResult;
            }
            catch (Exception ex)
            {
                _log.Error("更新项目[" + request.ProjectId + "]测试执行[" + request.TaskId + "]结果[" + request.Verdict + "]异常！", ex);

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }

        /// <summary>
        /// 转换状态
        /// </summary>
        /// <param name="verdict"></param>
        /// <returns></returns>
        private string GetStatus(string verdict)
        {
            // Matching is exact and case-sensitive: "Pass" gives "passed", "Fail" gives "failed",
            // and anything else, including "pass" or null, gives "blocked".
            switch (verdict)
            {
                case "Pass":
                    return "passed";
                case "Fail":
                    return "failed";                
                default:
                    return "blocked";
            }
        }
        #endregion

        #region 上传测试报告
        /// <summary>
        /// Attaches a local file to the test run that matches projectId and taskId.
        /// </summary>
        public async Task<OperateResult> UploadTestReportAsync(TestReportDto request)
        {
            try
            {
                _log.Info("为测试执行[" + request.taskId + "]上传测试报告[" + request.filePath + "]");

                // 查询测试执行
                TestRun testRun = await proxy.GetTestRunByIdAsync(request.projectId, request.taskId);
                if (testRun != null)
                {
                    // The file path, stored name and display name are passed through unchanged.
                    await proxy.AddFileToTestRunAsAttachmentAsync(testRun.uri, request.filePath, request.fileName, request.displayName);
                }
                else
                {
                    _log.Info("测试执行不存在！");
                    // A missing test run is reported as a failure with a message and no
                    // OperationTime.
                    return new OperateResult { Success = false, Message = "测试执行不存在" };
                }

                _log.Info("上传成功！");
                OperateResult operateResult = new OperateResult { Success = true, OperationTime = DateTime.Now };
                return operateResult;
            }
            catch (Exception ex)
            {
                _log.Error("为测试执行[" + request.taskId + "]上传测试报告[" + request.filePath + "]异常！", ex);

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion

        #region 刷写任务结束
        public async Task<FlashResultResponse> UpdateFlashResultAsync(FlashResultDto request)
        {
            // Tags the run as a flash run, in place of the "tsmaster" type used for test results.
            string TestRunType = "flash";

            try
            {
                // The time must match the pattern exactly with the invariant culture: a
                // single-digit month or a "T" separator throws FormatException, which the catch
                // turns into Success = false with that message.
                DateTime dateTime = DateTime.ParseExact(request.OperateTime, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                // The proxy does the whole run update; this method only maps its boolean to a
                // response, and a false reply carries no message.
                var isSuccess = await proxy.UpdateFlashTestRunAsync(request.ProjectId, request.TaskId, dateTime, request.Verdict, TestRunType);

                if (isSuccess)
                {
                    FlashResultResponse response = new FlashResultResponse { Success = true };
                    return response;
                }
                else
                {
                    FlashResultResponse response = new FlashResultResponse { Success = false };
                    return response;
                }
            }
            catch(Exception ex)
            {
                FlashResultResponse response = new FlashResultResponse { Success = false, Message =ex.Message };
                return response;
            }
        }
        #endregion

        #region 导出需求文档
        /// <summary>
        /// The proxy's own OperateResult is returned unchanged, so its Success and Message decide
        /// the outcome.
        /// </summary>
        public async Task<OperateResult> ExportRequirementDocumentAsync(ExportRequirementDocumentRequest request)
        {
            try
            {
                _log.Info("导出项目[" + request.ProjectId + "]需求文档，空间前缀[" + request.SpacePrefix + "]名称关键词[" + request.Fragment + "]路径[" + request.Folder + "]");
                var result = await proxy.ExportRequirementDocumentAsync(request.ProjectId, request.SpacePrefix, request.Fragment, request.Folder);

                return result;
            }
            catch (Exception ex)
            {
                _log.Error("导出项目[" + request.ProjectId + "]需求文档，空间前缀[" + request.SpacePrefix + "]名称关键词[" + request.Fragment + "]路径[" + request.Folder + "]异常！");

                OperateResult operateResult = new OperateResult { Success = false, OperationTime = DateTime.Now, Message = ex.Message };
                return operateResult;
            }
        }
        #endregion
        #region 创建工程目录
        /// <summary>
        /// The helper returns a JSON reply whose success and message fields are copied into the
        /// result.
        /// </summary>
        public async Task<CreateRepositoryResult> CreateRepositoryAsync(CreateRepositoryRequest request)
        {
            try
            {
                _log.Info("为项目[" + request.ProjectId + "]台架[" + request.BenchId + "]创建工程目录[" + request.DirectoryPath + "]...");
                var result= await GitHelperForAldetor.CreateRepositoryAsync(request.Url, request.Token, request.ProjectId, request.BenchId,request.DirectoryPath);
                // A null or empty reply counts as a failure with an empty message.
                if (string.IsNullOrEmpty(result))
                {
                    return new CreateRepositoryResult { Success = false, Message = string.Empty };
                }
                else
                {
                    using (JsonDocument doc = JsonDocument.Parse(result))
                    {
                        bool success = false;
                        // A missing success property counts as false; a value that is not a JSON
                        // boolean makes GetBoolean throw, and the catch reports that.
                        if (doc.RootElement.TryGetProperty("success", out JsonElement successElement))
                        {
                            success = successElement.GetBoolean();
                        }

                        string message = string.Empty;
                        if (doc.RootElement.TryGetProperty("message", out JsonElement messageElement))
                        {
                            // A missing message leaves it empty, while a JSON null gives null.
                            message = messageElement.GetString();
                        }
                         
                        return new CreateRepositoryResult { Success = success, Message = message };
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("为项目[" + request.ProjectId + "]台架[" + request.BenchId + "]创建工程目录[" + request.DirectoryPath + "]异常！", ex);
                return new CreateRepositoryResult { Success = false, Message = ex.Message };
            }
        }
        #endregion

        #region 从GIT检出
        /// <summary>
        /// 从GIT检出
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GitFileResult> CheckoutFileAsync(GitFileRequest request)
        {
            try
            {
                _log.Info("从GIT检出，远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]");

                // The directory the helper returns is passed back to the caller as CheckOutDir.
                var checkOutDir = GitHelperForAldetor.DoSparseCheckoutFromWebUrl(request.GitExePath, request.PersonalAccessToken, request.RemoteUrl, request.LocalPath);
                GitFileResult result = new GitFileResult { Success = true,CheckOutDir=checkOutDir };
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("从GIT检出出错！远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]",ex);

                GitFileResult result = new GitFileResult { Success = false, Message = ex.Message };
                return result;
            }
        }
        #endregion

        #region 从GIT下载归档
        /// <summary>
        /// Downloads an archive of the remote repository into LocalPath; unlike the other git
        /// methods, it writes no log entries.
        /// </summary>
        public async Task<GitFileResult> ArchiveFileAsync(GitFileRequest request)
        {
            try
            {
                await GitHelperForAldetor.DownloadArchiveFromWebUrlAsync(request.RemoteUrl, request.PersonalAccessToken, request.LocalPath);

                GitFileResult result = new GitFileResult { Success = true };
                return result;
            }
            catch (Exception ex)
            {
                GitFileResult result = new GitFileResult { Success = false, Message = ex.Message };
                return result;
            }
        }
        #endregion

        #region 从GIT拉取
        /// <summary>
        /// 从GIT拉取
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GitFileResult> PullFileAsync(GitFileRequest request)
        {
            try
            {
                _log.Info("从GIT拉取，远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]");

                // Only the git executable and the local path are used; RemoteUrl appears in the
                // log lines but is not passed to the helper.
                GitHelperForAldetor.DoPull(request.GitExePath,request.LocalPath);
                GitFileResult result = new GitFileResult { Success = true };
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("从GIT拉取出错！远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]" ,ex);
                GitFileResult result = new GitFileResult { Success = false, Message = ex.Message };
                return result;
            }
        }
        #endregion

        #region 向GIT提交
        /// <summary>
        /// 向GIT提交
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GitCommitResult> CommitFilesAsync(GitCommitRequest request)
        {
            try
            {
                _log.Info("向GIT推送，远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]");

                // The commit uses the token and the local path; RemoteUrl is only written to the
                // log.
                GitHelperForAldetor.DoCommit(request.GitExePath, request.PersonalAccessToken, request.LocalPath);
                GitCommitResult result = new GitCommitResult { Success = true };
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("向GIT推送出错！远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]",ex);

                GitCommitResult result = new GitCommitResult { Success = false, Message = ex.Message };
                return result;
            }
        }
        #endregion

        #region 向GIT初次提交
        /// <summary>
        /// 向GIT初次提交
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GitCommitResult> FirstCommitAsync(GitCommitRequest request)
        {
            try
            {
                _log.Info("向GIT初次提交，远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]");


                // The helper returns the working directory it set up, which is passed back as
                // CheckOutDir.
                string checkOutDir=GitHelperForAldetor.DoFirstCommitFromWebUrl(request.GitExePath,request.PersonalAccessToken,  request.RemoteUrl, request.LocalPath);
                GitCommitResult result = new GitCommitResult { Success = true, CheckOutDir = checkOutDir };
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("向GIT初次提交出错！远程仓库[" + request.RemoteUrl + "]本地仓库[" + request.LocalPath + "]", ex);

                GitCommitResult result = new GitCommitResult { Success = false, Message = ex.Message };
                return result;
            }
        }
        #endregion

        #region 创建数据集
        public async Task<AiDataSetResult> CreateDataSetAsync(AiDataSetRequest request)
        {
            // Every AI service call is keyed by project and bench joined with an underscore, for
            // example ProjectId "P1" and BenchId "B2" give "P1_B2"; it is built before the try so
            // the catch can log it.
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                _log.Info("创建数据集[" + tempProjectId + "]");

                // A false reply becomes Success = false with no message; only exceptions carry
                // text.
                var isSuccess = await AiServiceUtil.CreateDataSetAsync(request.ApiUrl, tempProjectId);
                if (isSuccess)
                {
                    AiDataSetResult aiDataSetResult = new AiDataSetResult { Success = true };
                    return aiDataSetResult;
                }
                else
                {
                    AiDataSetResult aiDataSetResult = new AiDataSetResult { Success = false };
                    return aiDataSetResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("创建数据集[" + tempProjectId + "]出错！", ex);

                AiDataSetResult aiDataSetResult = new AiDataSetResult { Success = false, Message = ex.Message };
                return aiDataSetResult;
            }
        }
        #endregion

        #region 查询数据集状态
        public async Task<AiDataSetStatusResult> GetDataSetStatusAsync(AiDataSetStatusRequest request)
        {
            // Built with the same ProjectId_BenchId rule as in CreateDataSetAsync, so both methods
            // address the same data set.
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                var status = await AiServiceUtil.GetDataSetStatusAsync(request.ApiUrl, tempProjectId);
                // A null or empty status counts as a failure, and the message names the key that
                // was looked up.
                if (!string.IsNullOrEmpty(status))
                {
                    AiDataSetStatusResult aiDataSetStatusResult = new AiDataSetStatusResult { Success = true, Status=status };
                    return aiDataSetStatusResult;
                }
                else
                {
                    AiDataSetStatusResult aiDataSetStatusResult = new AiDataSetStatusResult { Success = false, Message = "未查询到对应的数据集状态，项目：" + tempProjectId };
                    return aiDataSetStatusResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("查询数据集[" + tempProjectId + "]状态出错！", ex);

                AiDataSetStatusResult aiDataSetStatusResult = new AiDataSetStatusResult { Success = false, Message = ex.Message };
                return aiDataSetStatusResult;
            }
        }
        #endregion

        #region 导入信号文件
        public async Task<AiImportSignalResult> ImportSignalAsync(AiImportSignalRequest request)
        {
            var tempProjectId = request.ProjectId+"_"+request.BenchId;
            try
            {
                _log.Info("为项目[" + tempProjectId + "]导入信号文件[" + request.FolderPath + "]");

                // Imports the files under FolderPath into the data set keyed by project and bench;
                // the outcome comes back only as a boolean.
                var isSuccess = await AiServiceUtil.ImportSignalFilesOneByOneAsync(request.ApiUrl, tempProjectId, request.FolderPath);
                if (isSuccess)
                {
                    AiImportSignalResult aiImportSignalResult = new AiImportSignalResult { Success = true };
                    return aiImportSignalResult;
                }
                else
                {
                    AiImportSignalResult aiImportSignalResult = new AiImportSignalResult { Success = false  };
                    return aiImportSignalResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("为项目[" + tempProjectId + "]导入信号文件[" + request.FolderPath+ "]出错！", ex);

                AiImportSignalResult aiImportSignalResult = new AiImportSignalResult { Success = false, Message = ex.Message };
                return aiImportSignalResult;
            }
        }
        #endregion

        #region 导入需求文件
        public async Task<AiImportRequirementResult> ImportRequirementAsync(AiImportRequirementRequest request)
        {
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                _log.Info("为项目[" + tempProjectId + "]导入需求文件[" + request.FolderPath + "]");

                // Requirement files are imported into the same ProjectId_BenchId data set as the
                // signal files.
                var isSuccess = await AiServiceUtil.ImportRequirementFilesAsync(request.ApiUrl, tempProjectId, request.FolderPath);
                if (isSuccess)
                {
                    AiImportRequirementResult aiImportRequirementResult = new AiImportRequirementResult { Success = true };
                    return aiImportRequirementResult;
                }
                else
                {
                    AiImportRequirementResult aiImportRequirementResult = new AiImportRequirementResult { Success = false };
                    return aiImportRequirementResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("为项目[" + tempProjectId + "]导入需求文件[" + request.FolderPath + "]出错！", ex);

                AiImportRequirementResult aiImportRequirementResult = new AiImportRequirementResult { Success = false, Message = ex.Message };
                return aiImportRequirementResult;
            }
        }
        #endregion

        #region 查询会话历史
        public async Task<AiChatHistoryResult> ChatHistoryAsync(AiChatHistoryRequest request)
        {
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                _log.Info("查询项目[" + tempProjectId + "]用例[" + request.Uuid + "]的会话历史");

                // The helper's result object is returned unchanged; only exceptions are turned
                // into a failed result here.
                var result = await AiServiceUtil.QueryChatHistoryAsync(request.ApiUrl,tempProjectId, request.Uuid);
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("查询项目[" + tempProjectId + "]用例[" + request.Uuid + "]的会话历史出错！", ex);

                AiChatHistoryResult aiChatHistoryResult = new AiChatHistoryResult { Success = false, Message = ex.Message};
                return aiChatHistoryResult;
            }
        }
        #endregion

        #region 拆解步骤
        public async Task<AiTestStepsResult> GenerateTestStepsAsync(AiTestStepsRequest request)
        {
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                _log.Info("为项目[" + tempProjectId + "]用例[" + request.Uuid + "]拆解步骤");
                // Sends the case description to the AI service and returns its step result
                // unchanged.
                var testSteps = await AiServiceUtil.GenerateTestStepsAsync(request.ApiUrl, tempProjectId, request.Uuid, request.Description);
                return testSteps;
            }
            catch (Exception ex)
            {
                _log.Info("为项目["+tempProjectId+"]用例["+ request.Uuid + "]拆解步骤出错！",ex);

                AiTestStepsResult aiTestStepsResult = new AiTestStepsResult { Success = false, Message = ex.Message };
                return aiTestStepsResult;
            }
        }
        #endregion
        #region 拆解步骤流式拆解
        /// <summary>
        /// Unlike the other AI methods, this one has no catch, so exceptions reach the caller;
        /// results arrive only through the request's OnEventAsync callback, and the returned task
        /// carries nothing.
        /// </summary>
        public async Task GenerateTestStepsStreamAsync(AiTestStepsStreamRequest request)
        {
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            _log.Info("为项目[" + tempProjectId + "]用例[" + request.Uuid + "]拆解步骤(SSE流式)");

            await AiServiceUtil.GenerateTestStepsStreamAsync(
                request.ApiUrl, tempProjectId, request.Uuid, request.Description, request.OnEventAsync);
        }
        #endregion

        #region 导入测试用例
        public async Task<AiImportTestcaseResult> ImportTestcaseAsync(AiImportTestcaseRequest request)
        {
            var tempProjectId = request.ProjectId + "_" + request.BenchId;
            try
            {
                _log.Info("为项目[" + tempProjectId + "]导入测试用例[" + request.Testcase + "]");

                // The test case is passed through as the request holds it; a false reply gives no
                // message.
                var isSuccess = await AiServiceUtil.ImportTestcaseAsync(request.ApiUrl, tempProjectId, request.Testcase);
                if (isSuccess)
                {
                    AiImportTestcaseResult aiImportTestcaseResult = new AiImportTestcaseResult { Success = true };
                    return aiImportTestcaseResult;
                }
                else
                {
                    AiImportTestcaseResult aiImportTestcaseResult = new AiImportTestcaseResult { Success = false };
                    return aiImportTestcaseResult;
                }
            }
            catch (Exception ex)
            {
                _log.Error("为项目[" + tempProjectId + "]导入测试用例[" + request.Testcase + "]出错！", ex);

                AiImportTestcaseResult aiImportTestcaseResult = new AiImportTestcaseResult { Success = false, Message = ex.Message };
                return aiImportTestcaseResult;
            }
        }
        #endregion

        #region 查询被测工程列表
        /// <summary>
        /// Reads the benches through the proxy and returns their project-to-git entries for
        /// projectId.
        /// </summary>
        public async Task<List<TsProjectDto>> GetTsProjectsAsync(string projectId)
        {
            _log.Info("用户查询项目[" + projectId + "]的被测工程列表...");

            List<TestBenchDto> benches = new List<TestBenchDto>();
            // The proxy fills the list with all benches it knows about, and the project filter is
            // applied only afterwards.
            await proxy.GetTestBenchesAsync(benches);
            // Benches with a null TsProjectList are skipped, the rest are flattened, and ProjectId
            // is compared exactly. Example: bench A with [P1, P2], B with null and C with [P1]
            // give two entries for P1.
            var list = benches.Where(b => b.TsProjectList != null).SelectMany(b => b.TsProjectList).Where(p => p.ProjectId == projectId).ToList();

            _log.Info("用户查询项目[" + projectId + "]的被测工程列表：" + list.Count);
            return list;
        }
        #endregion

        #region 查询测试用例列表
        /// <summary>
        /// This is not an async method, so the exception is thrown at the call itself rather than
        /// stored in a faulted task.
        /// </summary>
        public Task<List<TestCaseDto>> GetTestcasesAsync(string projectId)
        {
            throw new NotSupportedException("The Aldetor client proxy has no query for all test cases of a project.");
        }
        #endregion

        #region 查询刷写任务
        /// <summary>
        /// As with GetTestcasesAsync, the exception is thrown at the call itself, not when the task
        /// is awaited.
        /// </summary>
        public Task<FlashTaskDto> GetFlashTaskAsync(FlashTaskRequest request)
        {
            throw new NotSupportedException("Flash tasks cannot be queried on Aldetor.");
        }
        #endregion

        #region 锁定文件
        /// <summary>
        /// Lock, commit-and-unlock and cancel are the git LFS jobs of GitHelperWithGit, as in PolarionSdk.
        /// </summary>
        public Task<GitOptResult> LockFileAsync(GitLockRequest request) => GitOptAsync(() => GitHelperWithGit.DoLock(request.LocalPath, request.FilePath));

        /// <summary>
        /// Unlocking commits the file first and then releases its lock, all in one helper call.
        /// </summary>
        public Task<GitOptResult> UnLockFileAsync(GitUnLockRequest request) => GitOptAsync(() => GitHelperWithGit.DoCommitAndUnLock(request.LocalPath, request.FilePath));

        /// <summary>
        /// Cancelling drops the lock on the file through the same helper.
        /// </summary>
        public Task<GitOptResult> CancelLockFileAsync(GitCancelLockRequest request) => GitOptAsync(() => GitHelperWithGit.DoCancelLock(request.LocalPath, request.FilePath));

        /// <summary>
        /// Runs the synchronous git job on the thread pool; any exception becomes Success = false.
        /// </summary>
        private static async Task<GitOptResult> GitOptAsync(Action job)
        {
            try
            {
                // Task.Run moves the blocking git work onto the thread pool, so the caller's
                // thread is not held while it runs.
                await Task.Run(job);
                return new GitOptResult { Success = true };
            }
            catch (Exception)
            {
                // The exception is dropped, so a failure reaches the caller with no message.
                return new GitOptResult { Success = false };
            }
        }
        #endregion

        #region 测试方法
        public async Task Test()
        {
           // Reads the options of one fixed enumeration for a fixed project and prints how many
           // there are to the console.
           var temp= await proxy.GetAllEnumOptionsForIdAsync("Aldetor01", "testLevel");
            Console.WriteLine(temp.Length); 
        }
        #endregion

    }
}
