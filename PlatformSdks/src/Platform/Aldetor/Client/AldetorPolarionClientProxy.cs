/*
 * Wraps a session-based generated service client for a remote tracker and test-management server,
 * turning its request and response types into the program's DTOs and writing DTO changes back.
 * LoginAsync must succeed first: it stores the credentials and the client that every other method
 * calls through its session, tracker, project or test-management sub-client. Most public methods
 * share one pattern: on an exception they ask HasTimedOutAsync, which logs out and back in when
 * the server says "Not authorized." and no session is alive, and then call themselves again with
 * the same arguments. Private helpers convert field values to and from strings, map test-step
 * columns, rewrite HTML descriptions and build export paths.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Text.Json;
using System.Text.Json.Nodes;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using PlatformSdks.Platform.Polarion.Generated.Project;
using PlatformSdks.Platform.Polarion.Generated.Tracker;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using Custom = PlatformSdks.Platform.Polarion.Generated.Tracker.Custom;
using EnumOption = PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOption;
using EnumOptionId = PlatformSdks.Platform.Polarion.Generated.Tracker.EnumOptionId;
using Text = PlatformSdks.Platform.Polarion.Generated.Tracker.Text;

namespace PlatformSdks.Platform.Aldetor.Client
{
    /// <summary>
    /// Holds one live client at a time, which LoginAsync replaces and every other method
    /// dereferences. A call made before a successful login fails with a NullReferenceException; its
    /// message never equals the one HasTimedOutAsync looks for, so the exception is rethrown rather
    /// than retried.
    /// </summary>
    public class AldetorPolarionClientProxy
    {

        /// <summary>
        /// The server URL
        /// </summary>
        private string serverUrl;

        /// <summary>
        /// The username
        /// </summary>
        private string username;

        /// <summary>
        /// The password
        /// </summary>
        private string password;

        /// <summary>
        /// The platform client
        /// </summary>
        private AldetorPolarionClient aldetorPolarionClient { get; set; }

        /// <summary>
        /// Determines whether [has timed out] [the specified ex].
        /// </summary>
        /// <param name="ex">The ex.</param>
        /// <returns>
        ///   <c>true</c> if [has timed out] [the specified ex]; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.Exception"></exception>
        public async Task<bool> HasTimedOutAsync(Exception ex)
        {
            // Only an exception whose message is exactly "Not authorized." (ordinal,
            // case-sensitive) counts as a possibly expired session; any other error returns false,
            // and the caller rethrows it.
            if (ex.Message.Equals("Not authorized."))
            {
                // If the server still reports an open transaction or a logged-in subject, the
                // session is still alive and the error is a real permission failure, so it is
                // rethrown instead of logging in again.
                bool result = (await aldetorPolarionClient.GetSessionClient().transactionExistsAsync()).transactionExistsReturn;
                // hasSubjectAsync is asked only when no transaction exists, because || stops at
                // the first true value.
                if (result || (await aldetorPolarionClient.GetSessionClient().hasSubjectAsync()).hasSubjectReturn)
                {
                    throw ex;
                }

                // The old session is ended before LoginAsync swaps in a new client; if ending it
                // throws, LogoutAsync rethrows and this method fails instead of logging in.
                await this.LogoutAsync();
                // Returns LoginAsync's result with the stored credentials: true tells the caller
                // to repeat its request on the new client, and false makes the caller rethrow the
                // original error.
                return await this.LoginAsync(this.serverUrl, this.username, this.password);
            }

            return false;
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="_url">服务地址</param>
        /// <param name="_username">用户名</param>
        /// <param name="_password">密码</param>
        /// <returns>Boolean</returns>
        public async Task<bool> LoginAsync(string _url, string _username, string _password)
        {
            // The credentials are stored before the connection attempt, so even a failed login
            // replaces the values HasTimedOutAsync reuses later.
            this.serverUrl = _url;
            this.username = _username;
            this.password = _password;

            // The client is replaced only when the returned result reports success; on failure the
            // previous client, if there was one, stays in place and false is returned.
            var result = await AldetorPolarionClient.CreateAsync(this.serverUrl, this.username, this.password);
            if (result.IsSuccess)
            {
                this.aldetorPolarionClient = result.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <returns>Boolean</returns>
        public async Task<bool> LogoutAsync()
        {
            try
            {
                // Ends the remote session and then asks whether a subject is still logged in; the
                // answer to that second call is not used, and true is returned whenever neither
                // call throws.
                await this.aldetorPolarionClient.GetSessionClient().endSessionAsync();
                await this.aldetorPolarionClient.GetSessionClient().hasSubjectAsync();                
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries the assignee permitted for work items with the specified uri.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <returns>A list of assignee.</returns>
        public async Task<List<UserDto>> GetAllowedAssigneesAsync(string uri)
        {
            try
            {
                getAllowedAssigneesResponse getAllowedAssigneesResponseResult = await this.aldetorPolarionClient.GetTrackerClient().getAllowedAssigneesAsync(uri);
                // Returns one UserDto (id and name) per user the tracker allows as assignee for
                // the given work item, or null, not an empty list, when the response or its array
                // is missing.
                if (getAllowedAssigneesResponseResult != null && getAllowedAssigneesResponseResult.getAllowedAssigneesReturn != null)
                {
                    var userDtoList = new List<UserDto>();
                    foreach (var user in getAllowedAssigneesResponseResult.getAllowedAssigneesReturn)
                    {
                        userDtoList.Add(new UserDto
                        {
                            UserId = user.id,
                            UserName = user.name
                        });
                    }

                    return userDtoList;
                }

                return null;
            }
            catch (Exception exception)
            {
                // Retry pattern shared by most methods below: when HasTimedOutAsync has logged in
                // again, the whole method runs anew with the same arguments; otherwise the
                // original exception is rethrown.
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetAllowedAssigneesAsync(uri);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Lists a project's users as UserDto id and name pairs, with the same mapping as
        /// GetAllowedAssigneesAsync; null when the service returns no user array.
        /// </summary>
        public async Task<List<UserDto>> GetProjectUsersAsync(string projectId)
        {
            try
            {
                getProjectUsersResponse result = await this.aldetorPolarionClient.GetProjectClient().getProjectUsersAsync(projectId);
                if (result != null && result.getProjectUsersReturn != null)
                {
                    var userDtoList = new List<UserDto>();
                    foreach (var user in result.getProjectUsersReturn)
                    {
                        userDtoList.Add(new UserDto
                        {
                            UserId = user.id,
                            UserName = user.name
                        });
                    }

                    return userDtoList;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetProjectUsersAsync(projectId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Looks a user up by id and returns only that user's URI; null when the user response is
        /// missing.
        /// </summary>
        public async Task<string> QueryUserUriForUserIdAsync(string userId)
        {
            try
            {
                getUserResponse result = await this.aldetorPolarionClient.GetProjectClient().getUserAsync(userId);
                if (result != null && result.getUserReturn != null)
                {
                    return result.getUserReturn.uri;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryUserUriForUserIdAsync(userId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Queries the work item completse zone.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <returns></returns>
        public async Task<WorkItem> QueryWorkItemAsync(string uri)
        {
            try
            {
                // Returns the raw generated WorkItem for a URI, with no DTO conversion; null when
                // nothing comes back.
                var queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByUriAsync(uri);
                if (queryWorkItemResult != null && queryWorkItemResult.getWorkItemByUriReturn != null)
                {
                    return queryWorkItemResult.getWorkItemByUriReturn;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryWorkItemAsync(uri);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Turns a project id and work item id into the item's URI, the form that most update
        /// methods here take; null when the item is not found.
        /// </summary>
        public async Task<string?> QueryWorkItemUriAsync(string projectId, string workItemId)
        {
            try
            {
                var queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, workItemId);
                if (queryWorkItemResult != null && queryWorkItemResult.getWorkItemByIdReturn != null)
                {
                    return queryWorkItemResult.getWorkItemByIdReturn.uri;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryWorkItemUriAsync(projectId, workItemId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Queries the project asynchronous.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <returns></returns>
        public async Task<Platform.Polarion.Generated.Project.Project> QueryProjectAsync(string projectId)
        {
            try
            {
                // Returns the raw project object for the id, or null when the response or its
                // project is missing.
                getProjectResponse getProjectResponseResult = await this.aldetorPolarionClient.GetProjectClient().getProjectAsync(projectId);
                if (getProjectResponseResult != null && getProjectResponseResult.getProjectReturn != null)
                {
                    return getProjectResponseResult.getProjectReturn;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryProjectAsync(projectId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Queries the projects.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="projectList">The project list.</param>
        /// <param name="groupList">The group list.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public async Task QueryProjectsAsync(string group, List<Platform.Polarion.Generated.Project.Project> projectList, List<string> groupList)
        {
            try
            {
                // An empty group ends this branch of the walk; the recursive calls below also pass
                // only non-empty URIs.
                if (string.IsNullOrEmpty(group))
                {
                    return;
                }

                // Both the sub-group list and the project list of the group are fetched before
                // either is processed, so a failure in the second call also discards the first
                // result, and the catch block walks this group again.
                var result = await this.aldetorPolarionClient.GetProjectClient().getContainedGroupsAsync(group);
                var result2 = await this.aldetorPolarionClient.GetProjectClient().getContainedProjectsAsync(group);

                if (result != null)
                {
                    var subGroupList = result;
                    if (subGroupList.getContainedGroupsReturn != null)
                    {
                        foreach (ProjectGroup? projectGroup in subGroupList.getContainedGroupsReturn)
                        {
                            // groupList doubles as the visited set: a group URI already in it is
                            // neither added nor walked again, which also stops cycles. Example:
                            // root R holds G1 then G2, and G1 also holds G2; G2 is walked under G1
                            // and skipped when R reaches it.
                            if (!string.IsNullOrEmpty(projectGroup?.uri) && !groupList.Contains(projectGroup.uri))
                            {
                                groupList.Add(projectGroup.uri);
                                // Sub-groups are walked depth first before this group's own
                                // projects are appended, so projectList holds deeper projects
                                // ahead of the group's direct ones; projects are appended without
                                // a duplicate check.
                                await this.QueryProjectsAsync(projectGroup.uri, projectList, groupList);
                            }
                        }
                    }
                }

                if (result2 == null)
                {
                    return;
                }

                var queryProjectResult = result2;
                if (queryProjectResult.getContainedProjectsReturn != null)
                {
                    foreach (Platform.Polarion.Generated.Project.Project project in queryProjectResult.getContainedProjectsReturn)
                    {
                        projectList.Add(project);
                    }
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    // Only this group is walked again, and the lists are kept: they hold the
                    // projects of the groups walked so far, here and in other branches, and
                    // groupList keeps those groups from being walked twice.
                    await this.QueryProjectsAsync(group, projectList, groupList);
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Queries the requirement items asynchronous.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="reqTypeList">The request type list.</param>
        /// <returns>
        /// 
        /// </returns>
        public async Task QueryRequirementItemsAsync(List<RequirementDto> list, string projectId, List<string> reqTypeList)
        {
            try
            {
                // The configured field list is handed to the query and passed on to
                // ReadRequirementItemAsync.
                string[] workItemFields = AldetorPolarionConfig.RequirementFieldsList.ToArray();
                string typeList = string.Join(" OR ", reqTypeList);
                // Builds the query text from the inputs. Example: project "P1" and types ["req",
                // "feat"] give "project.id:P1 AND type:(req OR feat)", with results ordered by
                // title; an empty type list gives "type:()".
                var condition = $"project.id:{projectId} AND type:({typeList})";
                queryWorkItemsResponse queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().queryWorkItemsAsync(condition, "title", workItemFields);
                // The response object itself is not null-checked, only its array; a missing array
                // leaves the caller's list unchanged.
                if (queryWorkItemResult.queryWorkItemsReturn == null)
                {
                    return;
                }

                foreach (var workItem in queryWorkItemResult.queryWorkItemsReturn)
                {
                    // Hits are converted one at a time and appended to the caller's list; items
                    // filtered out come back as null and are skipped.
                    var item = await this.ReadRequirementItemAsync(workItemFields, workItem, reqTypeList, projectId);
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    await this.QueryRequirementItemsAsync(list, projectId, reqTypeList);
                }
                else
                {
                    throw exception;
                }
            }
        }

        private async Task<RequirementDto?> ReadRequirementItemAsync(string[] fields, WorkItem workItem, List<string> reqTypeList, string projectId)
        {
            try
            {
                // Items whose type id is not in the requested list, or is exactly "heading", are
                // dropped, a second check on each item the type-filtered query returned.
                bool isRequire = reqTypeList.Contains(workItem.type.id);
                bool isHeading = workItem.type.id.Equals("heading");
                if (!isRequire || isHeading)
                {
                    return null;
                }

                // Remark carries the work item URI, and the title is reduced to plain text by
                // GetPlainText.
                var dto = new RequirementDto()
                {
                    ProjectId = projectId,
                    RequirementId = workItem.id,
                    Remark = workItem.uri,
                    RequirementName = this.GetPlainText(workItem.title)
                };
                // Version is the last update time in the machine's local zone, formatted as
                // year-month-day and 24-hour time to the second.
                dto.Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                dto.RequirementType = workItem.type.id;

                return dto;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.ReadRequirementItemAsync(fields, workItem, reqTypeList, projectId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 查询需求关联的测试用例列表
        /// </summary>
        /// <param name="projectId">项目id</param>
        /// <param name="requirementId">需求Id</param>
        /// <param name="testCaseTypeList">默认值有【testcase】类型</param>
        /// <returns></returns>
        public async Task<List<TestCaseDto>> QueryLinkedTestcaseItemsAsync(string projectId, string requirementId, List<string> testCaseTypeList)
        {
            try
            {
                // The requirement is read by id, and each entry of its linkedWorkItemsDerived then
                // costs one more request by URI.
                var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, requirementId);
                if (workItemResult != null && workItemResult.getWorkItemByIdReturn != null)
                {
                    WorkItem workItem = workItemResult.getWorkItemByIdReturn;
                    if (workItem.linkedWorkItemsDerived != null)
                    {
                        var testcaseList = new List<TestCaseDto>();
                        foreach (var item in workItem.linkedWorkItemsDerived)
                        {
                            var queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByUriAsync(item.workItemURI);
                            if (queryWorkItemResult != null && queryWorkItemResult.getWorkItemByUriReturn != null)
                            {
                                WorkItem testcase = queryWorkItemResult.getWorkItemByUriReturn;
                                // Only linked items whose type id is in testCaseTypeList (exact,
                                // case-sensitive match) become TestCaseDto entries; the rest are
                                // skipped without notice.
                                if (testCaseTypeList.Contains(testcase.type.id))
                                {
                                    // Description keeps the raw content, HTML included, while the
                                    // name is stripped to plain text.
                                    testcaseList.Add(new TestCaseDto()
                                    {
                                        ProjectId = projectId,
                                        TestCaseId = testcase.id,
                                        Remark = testcase.uri,
                                        TestCaseName = this.GetPlainText(testcase.title),
                                        Description = testcase.description == null ? string.Empty : testcase.description.content,
                                        Version = testcase.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                                        TestCaseType = testcase.type.id
                                    });
                                }
                            }
                        }
                        // An empty list means the requirement has derived links but none of the
                        // accepted types.
                        return testcaseList;
                    }
                    // A requirement without derived links has no linked test case.
                    return new List<TestCaseDto>();
                }
                // Null means the requirement was not found.
                return null;
            }
            catch (Exception ex)
            {
                if (await this.HasTimedOutAsync(ex))
                {
                    return await this.QueryLinkedTestcaseItemsAsync(projectId, requirementId, testCaseTypeList);
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 查询一条需求的相关详情
        /// </summary>
        /// <param name="projectId">项目id</param>
        /// <param name="requirementId">需求id</param>
        /// <returns>RequirementDto?</returns>
        public async Task<RequirementDto?> QueryRequirementDetailAsync(string projectId, string requirementId)
        {
            try
            {
                // Returns the requirement with two description forms: Description keeps the stored
                // content, and DescriptionProcessed gets its images inlined when that succeeds.
                // Null is returned when the item does not exist.
                var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, requirementId);
                if (workItemResult != null && workItemResult.getWorkItemByIdReturn != null)
                {
                    WorkItem workItem = workItemResult.getWorkItemByIdReturn;
                    
                    // 初始化RequirementDto
                    var dto = new RequirementDto()
                    {
                        ProjectId = projectId,
                        RequirementId = workItem.id,
                        Remark = workItem.uri,
                        RequirementName = this.GetPlainText(workItem.title)
                    };
                    // 处理特殊字段
                    dto.Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    dto.RequirementType = workItem.type.id;
                    // DescriptionType stays null without a description, and both description
                    // strings then fall back to empty, which skips the image processing below.
                    dto.DescriptionType = workItem.description?.type;
                    dto.Description = workItem.description?.content ?? string.Empty;
                    dto.DescriptionProcessed = workItem.description?.content ?? string.Empty; // 默认值为原始内容
                    // 处理Polarion特殊情况
                    if (!string.IsNullOrEmpty(dto.Description))
                    {
                        // 方案1: 创建附件ID列表,用于在原始字符串中查找
                        var attachmentIds = new HashSet<string>();
                        // The attachment ids act as the allow-list for image rewriting: an img
                        // pointing at an id not attached to this item is left unchanged.
                        if (workItem.attachments != null)
                        {
                            foreach (var attachment in workItem.attachments)
                            {
                                if (!string.IsNullOrEmpty(attachment.id))
                                {
                                    attachmentIds.Add(attachment.id);
                                }
                            }
                        }
                        
                        // 方案2: 在原始字符串中查找并替换 workitemimg: 链接
                        var originalContent = workItem.description.content;
                        var processedContent = originalContent;

                        // 预处理:闭合自闭合标签(img, br, hr等)
                        var preprocessedXml = this.PreprocessHtmlToXml(originalContent);
                        // XmlDocument serves as the parser for the HTML fragment, so the content
                        // must be well-formed XML after PreprocessHtmlToXml; unclosed non-void
                        // tags, or HTML-only entities such as &nbsp; that XML does not define,
                        // make LoadXml throw.
                        var xmlDocument = new System.Xml.XmlDocument();
                        try
                        {
                            xmlDocument.LoadXml(preprocessedXml);
                        }
                        catch (System.Xml.XmlException ex)
                        {
                            // On a parse error the method returns early, with DescriptionProcessed
                            // still equal to the raw content.
                            Console.WriteLine($"XML 解析失败，保留原始内容: {ex.Message}");
                            // HTML 解析失败时保留原始内容
                            return dto;
                        }

                        // Selects every img element at any depth under the wrapping root element.
                        var imgNodes = xmlDocument.SelectNodes("//img");
                        bool hasChanges = false;
                        if (imgNodes != null)
                        {
                            foreach (System.Xml.XmlNode imgNode in imgNodes)
                            {
                                var srcAttr = imgNode.Attributes["src"];
                                if (srcAttr != null && !string.IsNullOrEmpty(srcAttr.Value))
                                {
                                    var srcValue = srcAttr.Value;
                                    // The prefix check ignores case, but the id after it is looked
                                    // up in the HashSet with its default case-sensitive
                                    // comparison. Example: src "workitemimg:pic.png" yields id
                                    // "pic.png", which must appear among the attachment ids
                                    // exactly.
                                    if (srcValue.StartsWith("workitemimg:", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // 这里我们通过附件ID来查找
                                        var attachmentId = srcValue.Substring("workitemimg:".Length);
                                        if (attachmentIds.Contains(attachmentId))
                                        {
                                            try
                                            {
                                                // Each matching image costs one request. A failure
                                                // is logged and skipped, and the img keeps its
                                                // original src; the error does not go to
                                                // HasTimedOutAsync, so an expired session triggers
                                                // no new login at this point.
                                                var attachmentResult = await this.aldetorPolarionClient.GetTrackerClient().getAttachmentAsync(workItem.uri, attachmentId);
                                                if (attachmentResult != null && attachmentResult.getAttachmentReturn != null)
                                                {
                                                    var fileBytes = attachmentResult.getAttachmentReturn;
                                                    // The MIME type comes from the id's file extension
                                                    // through GetMimeType, so "pic.png" gives a src of
                                                    // "data:image/png;base64," followed by the file's
                                                    // Base64 text.
                                                    var mimeType = this.GetMimeType(attachmentId);
                                                    var base64 = Convert.ToBase64String(fileBytes);
                                                    var newSrc = "data:" + mimeType + ";base64," + base64;
                                                    
                                                    // 更新XML节点
                                                    srcAttr.Value = newSrc;
                                                    hasChanges = true;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Console.WriteLine($"获取附件 {attachmentId} 失败: {ex.Message}");
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Only when at least one src was replaced is the document written out
                        // again; otherwise DescriptionProcessed stays the untouched original, free
                        // of the markup changes a parse and serialize round trip brings.
                        if (hasChanges)
                        {
                            // 手动构建处理后的HTML,避免XmlDocument转换的问题
                            processedContent = this.ConvertXmlNodesToHtml(xmlDocument.DocumentElement);
                            // ConvertXmlNodesToHtml is given the wrapping root, so only its
                            // children are written and the added root tag does not appear in the
                            // result.
                            dto.DescriptionProcessed = processedContent;
                        }
                        
                        // dto.Description保留原始内容,不进行处理
                    }
                    
                    return dto;
                }
                return null;
            }
            catch (Exception ex)
            {
                if (await this.HasTimedOutAsync(ex))
                {
                    return await this.QueryRequirementDetailAsync(projectId, requirementId);
                }
                else
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 查询指定测试用例信息
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="testcaseId"></param>
        /// <param name="reqTypeList">reqTypeList</param>
        /// <returns></returns>
        public async Task<TestCaseDto> QueryTestcaseItemAsync(string projectId, string testcaseId, List<string> reqTypeList)
        {
            try
            {
                // Builds a full TestCaseDto: base fields from the work item, steps from the
                // test-management service, custom fields matched against the type's definitions,
                // then hyperlinks and linked items; null when the id is unknown.
                var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, testcaseId);
                if (workItemResult != null && workItemResult.getWorkItemByIdReturn != null)
                {
                    WorkItem workItem = workItemResult.getWorkItemByIdReturn;
                    var testcase = new TestCaseDto()
                    {
                        ProjectId = projectId,
                        TestCaseId = workItem.id,
                        Remark = workItem.uri,
                        TestCaseName = this.GetPlainText(workItem.title),
                        Description = workItem.description == null ? string.Empty : workItem.description.content
                    };
                    testcase.Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    // The type id is stored, and on the next line the assignee ids are joined with
                    // ", ", so two assignees u1 and u2 give "u1, u2"; an item without assignees
                    // gets an empty string.
                    testcase.TestCaseType = workItem.type.id;
                    // 处理人
                    testcase.Assignee = workItem.assignee == null ? string.Empty : string.Join(", ", workItem.assignee.Select(o => o.id));
                    // 测试步骤
                    var testStepResult = await this.aldetorPolarionClient.GetTestManagementClient().getTestStepsAsync(workItem.uri);
                    // TestSteps stays unset, not empty, when the service returns no steps object
                    // or a null steps array.
                    if (testStepResult != null && testStepResult.getTestStepsReturn != null)
                    {
                        if (testStepResult.getTestStepsReturn.steps != null)
                        {
                            List<TestStepDto> steps = this.GenerateTestSteps(testStepResult.getTestStepsReturn);
                            testcase.TestSteps = steps;
                        }
                    }

                    // GetCustomFieldsAsync makes one request for the key list and one more per
                    // key, so a type with many defined fields costs that many calls.
                    var customFields = await this.GetCustomFieldsAsync(projectId, workItem.type.id);
                    // The definitions are keyed by id; two definitions with the same id make
                    // ToDictionary throw ArgumentException, which the catch below rethrows.
                    var customFieldDictionary = customFields.ToDictionary(f => f.id);
                    var customFieldDtos = new List<CustomFieldDto>();
                    if (workItem.customFields != null)
                    {
                        foreach (Custom custom in workItem.customFields)
                        {
                            // A custom field named "teststeps" (in any letter case) is skipped: the
                            // steps are read through the test management service above.
                            if (custom.key.ToLower().Equals("teststeps"))
                            {
                                continue;
                            }

                            // Only values whose key has a definition for this type are reported;
                            // the definition supplies the name, required flag and type name, and
                            // GetValue turns the raw value into text according to that type name.
                            if (customFieldDictionary.TryGetValue(custom.key, out EnumCustomFieldType? customFieldType))
                            {
                                var dto = new CustomFieldDto()
                                {
                                    Id = customFieldType.id,
                                    Name = customFieldType.name,
                                    Required = customFieldType.required,
                                    Type = customFieldType.type.Name,
                                    Value = this.GetValue(custom.value, customFieldType.type.Name)
                                };
                                customFieldDtos.Add(dto);
                            }
                        }
                    }

                    testcase.CustomFields = customFieldDtos;
                    // Hyperlink stays null rather than empty when the item has no hyperlinks.
                    List<string>? hyperlinks = null;
                    if (workItem.hyperlinks != null)
                    {
                        hyperlinks = workItem.hyperlinks.Select(h => h.uri).ToList();
                    }

                    testcase.Hyperlink = hyperlinks;
                    // RelatedRequirementIds collects the URI of every linked item, whatever its
                    // link role or type; it stays unset when the item has no links.
                    if (workItem.linkedWorkItems != null)
                    {
                        List<string> linkedWorkItems = new List<string>();
                        foreach (var workItemTemp in workItem.linkedWorkItems)
                        {
                            linkedWorkItems.Add(workItemTemp.workItemURI);
                        }

                        testcase.RelatedRequirementIds = linkedWorkItems;
                    }

                    return testcase;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryTestcaseItemAsync(projectId, testcaseId, reqTypeList);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Queries the test steps.
        /// </summary>
        /// <param name="uri">The uri.</param>
        /// <returns></returns>
        public async Task<List<TestStepDto>> QueryTestSteps(string uri)
        {
            try
            {
                // Returns the steps mapped by GenerateTestSteps, or null when the service returns
                // no step data or a null steps array.
                var testStepResult = await this.aldetorPolarionClient.GetTestManagementClient().getTestStepsAsync(uri);
                if (testStepResult != null && testStepResult.getTestStepsReturn != null)
                {
                    if (testStepResult.getTestStepsReturn.steps != null)
                    {
                        return this.GenerateTestSteps(testStepResult.getTestStepsReturn);
                    }
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.QueryTestSteps(uri);
                }
                else
                {
                    throw exception;
                }
            }
        }


        /// <summary>
        /// 查询指定测试项目的所有自定义字段
        /// </summary>
        /// <param name="projectId">项目id</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public async Task<List<EnumCustomFieldType>> GetCustomFieldsAsync(string projectId, string type)
        {
            // Collects the custom field definitions for a project and work item type; the result
            // is an empty list when no keys are defined.
            var resultCustomFields = new List<EnumCustomFieldType>();
            try
            {
                var definedCustomFileds = await this.aldetorPolarionClient.GetTrackerClient().getDefinedCustomFieldKeysAsync(projectId, type);
                // Only the key array of the response is null-checked, not the response itself.
                if (definedCustomFileds.getDefinedCustomFieldKeysReturn == null)
                {
                    return resultCustomFields;
                }

                string[] keys = definedCustomFileds.getDefinedCustomFieldKeysReturn;
                foreach (string key in keys)
                {
                    var fieldType = await this.aldetorPolarionClient.GetTrackerClient().getDefinedCustomFieldTypeAsync(projectId, type, key);
                    // Definitions whose type is null are left out of the result.
                    if (fieldType.getDefinedCustomFieldTypeReturn.type != null)
                    {
                        EnumCustomFieldType customFieldType = fieldType.getDefinedCustomFieldTypeReturn;
                        resultCustomFields.Add(customFieldType);
                    }
                }

                return resultCustomFields;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetCustomFieldsAsync(projectId, type);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 查询所有的Test Bench
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public async Task GetTestBenchesAsync(List<TestBenchDto> list)
        {
            try
            {
                // Project, type and field list all come from AldetorPolarionConfig, so the caller
                // supplies only the list to fill.
                string projectId = AldetorPolarionConfig.TestBenchProject;
                string tbType = AldetorPolarionConfig.TestBenchType;
                string[] workItemFields = AldetorPolarionConfig.TestBenchFieldsList.ToArray();
                string condition = $"project.id:{projectId} AND type:({tbType})";
                var queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().queryWorkItemsAsync(condition, "title", workItemFields);
                if (queryWorkItemResult.queryWorkItemsReturn == null)
                {
                    return;
                }

                foreach (var workItem in queryWorkItemResult.queryWorkItemsReturn)
                {
                    // Each hit costs at least one more request, because ReadTestBenchItemAsync
                    // reads the item again by id for its custom fields.
                    var item = await this.ReadTestBenchItemAsync(workItemFields, workItem, tbType, projectId);
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    await this.GetTestBenchesAsync(list);
                }
                else
                {
                    throw exception;
                }
            }
        }

        private async Task<TestBenchDto?> ReadTestBenchItemAsync(string[] fields, WorkItem workItem, string type, string projectId)
        {
            try
            {
                // Only items whose type id equals the given type exactly, and that are not
                // headings, become a TestBenchDto.
                bool isType = type.Equals(workItem.type.id);
                bool isHeading = workItem.type.id.Equals("heading");
                if (!isType || isHeading)
                {
                    return null;
                }
                // 初始化TestBenchDto
                var dto = new TestBenchDto()
                {
                    Id = workItem.id,
                    BenchName = workItem.title,
                };

                // 查询需求的自定义字段
                var tbItem = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, workItem.id);
                // The title was copied above as stored, without the plain-text stripping used for
                // requirements. Custom fields come from a second read of the item by id; when that
                // read finds nothing, the dto keeps only id and name.
                if (tbItem != null && tbItem.getWorkItemByIdReturn != null && tbItem.getWorkItemByIdReturn.customFields != null)
                {
                    foreach (Custom custom in tbItem.getWorkItemByIdReturn.customFields)
                    {
                        // Keys are matched exactly and case-sensitively; each known key fills one
                        // property from the value's ToString(), and unknown keys are ignored.
                        if (custom.key.Equals("benchId"))
                        {
                            dto.BenchId = custom.value?.ToString();
                        }
                        else if (custom.key.Equals("lifeCycleStatus"))
                        {
                            dto.Status = custom.value?.ToString();
                        }
                        else if (custom.key.Equals("ipAddress"))
                        {
                            dto.IpAddress = custom.value?.ToString();
                        }
                        else if (custom.key.Equals("port"))
                        {
                            dto.Port = custom.value?.ToString();
                        }
                        else if (custom.key.Equals("projectToGit"))
                        {
                            // projectToGit holds JSON text; a malformed value makes
                            // JsonDocument.Parse throw JsonException, which reaches the outer
                            // catch and is rethrown to the caller.
                            var projectToGitString = custom.value?.ToString();
                            if (!string.IsNullOrEmpty(projectToGitString))
                            {
                                using JsonDocument doc = JsonDocument.Parse(projectToGitString);
                                JsonElement root = doc.RootElement;
                                // Only an array root is read; any other root kind leaves
                                // TsProjectList unset. Each element becomes one TsProjectDto, with
                                // null for a property the element lacks, so an element holding
                                // only the configured project key with "P1" gives ProjectId "P1"
                                // and RepoUrl null.
                                if (root.ValueKind == JsonValueKind.Array)
                                {
                                    var tsProjects = new List<TsProjectDto>();
                                    foreach (JsonElement item in root.EnumerateArray())
                                    {
                                        string? projectIdValue = null;
                                        if (item.TryGetProperty(AldetorPolarionConfig.TestBenchProjectKey, out JsonElement propProject))
                                        {
                                            // GetString throws InvalidOperationException when the
                                            // property is neither a JSON string nor null, for
                                            // example a number.
                                            projectIdValue = propProject.GetString();
                                        }

                                        string? repoUrlValue = null;
                                        if (item.TryGetProperty(AldetorPolarionConfig.TestBenchUrlKey, out JsonElement propUrl))
                                        {
                                            repoUrlValue = propUrl.GetString();
                                        }

                                        var tsProject = new TsProjectDto()
                                        {
                                            ProjectId = projectIdValue,
                                            RepoUrl = repoUrlValue
                                        };
                                        tsProjects.Add(tsProject);
                                    }

                                    dto.TsProjectList = tsProjects;
                                }
                            }
                        }
                    }
                }

                return dto;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.ReadTestBenchItemAsync(fields, workItem, type, projectId);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 获取制品
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public async Task<WorkItem> GetWorkItemByUriAsync(string uri)
        {
            try
            {
                // Accepts two URI forms and reduces both to a project id and work item id.
                // Example: ".../P1/workitem?id=W-1" gives project "P1" and id "W-1", and a last
                // segment "P1${WorkItem}W-1" gives the same pair; any other last segment becomes
                // the id with an empty project id.
                if (!string.IsNullOrEmpty(uri))
                {
                    string[] splitResult = uri.Split('/');
                    // A URI with no '/' splits into a single element and yields null without a
                    // request.
                    if (splitResult.Length > 1)
                    {
                        string workId = splitResult[splitResult.Length - 1];
                        string projectId = string.Empty;
                        if (workId.StartsWith("workitem?id="))
                        {
                            projectId = splitResult[splitResult.Length - 2];
                            workId = workId.Substring("workitem?id=".Length);
                        }

                        // This form is checked after the first one, so a "workitem?id=" value that
                        // contains the literal "${WorkItem}" is split again, and its project id
                        // overrides the one taken from the path.
                        if (workId.Contains("${WorkItem}"))
                        {
                            int index = workId.IndexOf("${WorkItem}", StringComparison.Ordinal);
                            projectId = workId.Substring(0, index);
                            workId = workId.Substring(index + "${WorkItem}".Length);
                        }

                        var queryWorkItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, workId);
                        if (queryWorkItemResult != null && queryWorkItemResult.getWorkItemByIdReturn != null)
                        {
                            return queryWorkItemResult.getWorkItemByIdReturn;
                        }
                    }
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetWorkItemByUriAsync(uri);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Creates the test aca se.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="testCaseDto">The test case dto.</param>
        /// <returns></returns>
        public async Task<string> CreateTestCaseAsync(Platform.Polarion.Generated.Project.Project project, TestCaseDto testCaseDto)
        {
            try
            {
                // Builds a new work item from the DTO: the title, an HTML description only when
                // one is given, project id and URI, type id, and custom fields converted by
                // ParseValue; the string the create call returns is passed back.
                var workItem = new WorkItem()
                {
                    title = testCaseDto.TestCaseName
                };
                if (!string.IsNullOrEmpty(testCaseDto.Description))
                {
                    workItem.description = new Text()
                    {
                        content = testCaseDto.Description,
                        type = "text/html"
                    };
                }

                workItem.project = new Platform.Polarion.Generated.Tracker.Project()
                {
                    id = project.id,
                    uri = project.uri
                };
                workItem.type = new EnumOptionId()
                {
                    id = testCaseDto.TestCaseType
                };
                // ParseValue throws FormatException for a value that does not fit its declared
                // type; that stops creation before any request, and the catch below rethrows it.
                if (testCaseDto.CustomFields != null)
                {
                    var customFields = new List<Custom>();
                    foreach (var item in testCaseDto.CustomFields)
                    {
                        var custom = new Custom
                        {
                            key = item.Id,
                            value = this.ParseValue(item.Value, item.Type)
                        };
                        customFields.Add(custom);
                    }

                    workItem.customFields = customFields.ToArray();
                }

                var createWorkItemReturn = await this.aldetorPolarionClient.GetTrackerClient().createWorkItemAsync(workItem);
                return createWorkItemReturn.createWorkItemReturn;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.CreateTestCaseAsync(project, testCaseDto);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Updates the assignee asynchronous.
        /// </summary>
        /// <param name="workItemUri">The work item URI.</param>
        /// <param name="assignee">The assignee.</param>
        /// <param name="maxRetries">The max retries.</param>
        /// <returns></returns>
        public async Task UpdateAssigneeAsync(string workItemUri, string assignee, int maxRetries = 3)
        {
            var newIds = (assignee ?? "")
                .Split(new[] { ',', '\u0001' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => id.Trim())
                .Where(id => !string.IsNullOrEmpty(id))
                .Distinct()
                .ToList();

            // Runs through RetryWithBackoff instead of the HasTimedOutAsync pattern, so only
            // TimeoutException is retried, at most maxRetries times, and the current assignees are
            // read again on each attempt.
            await this.RetryWithBackoff(async () =>
            {
                var result = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByUriAsync(workItemUri);
                var currentIds = result.getWorkItemByUriReturn?.assignee?.Select(u => u.id).ToList() ?? new List<string>();
                // SequenceEqual is order-sensitive: current ["u2", "u1"] against new ["u1", "u2"]
                // is not equal, but both Except sets below are then empty, so no request is sent.
                if (currentIds.SequenceEqual(newIds, StringComparer.OrdinalIgnoreCase))
                {
                    return;
                }

                // Adds are sent before removals, and ids are compared ignoring case in both
                // directions. Example: current ["u1", "u3"] and new ["u1", "u2"] add u2 and then
                // remove u3.
                foreach (string id in newIds.Except(currentIds, StringComparer.OrdinalIgnoreCase))
                {
                    await this.aldetorPolarionClient.GetTrackerClient().addAssigneeAsync(workItemUri, id);
                }

                foreach (string id in currentIds.Except(newIds, StringComparer.OrdinalIgnoreCase))
                {
                    await this.aldetorPolarionClient.GetTrackerClient().removeAssigneeAsync(workItemUri, id);
                }
            }, maxRetries);
        }

        private async Task RetryWithBackoff(Func<Task> action, int maxRetries)
        {
            // Delays grow as 2^retries seconds: with maxRetries 3 the waits are 2, 4 and 8
            // seconds, and a fourth TimeoutException escapes because the filter is then false. Any
            // other exception escapes at once, with no delay.
            int retries = 0;
            while (true)
            {
                try
                {
                    await action();
                    break;
                }
                catch (TimeoutException) when (retries < maxRetries)
                {
                    retries++;
                    await Task.Delay(TimeSpan.FromSeconds(Math.Pow(2, retries)));
                }
            }
        }

        /// <summary>
        /// 更新测试步骤
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="workItemUri"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public async Task<bool> UpdateTestStepsAsync(string projectId, string workItemUri, List<TestStepDto> list)
        {
            try
            {
                Platform.Polarion.Generated.TestManagement.EnumOption[] keys = null;
                // The project's step column configuration decides the order and count of the
                // values in every step sent.
                var keysResult = await this.aldetorPolarionClient.GetTestManagementClient().getTestStepsConfigurationAsync(projectId);
                if (keysResult != null && keysResult.getTestStepsConfigurationReturn != null)
                {
                    keys = keysResult.getTestStepsConfigurationReturn;
                }

                var testSteps = new List<TestStep>();
                // When the configuration is missing or list is empty, no step is built and
                // setTestSteps is not called, yet true is still returned and the stored steps stay
                // as they were.
                if (keys != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                        // Steps keep the list's order, and each is mapped by GenerateTestStep
                        // against the same key array.
                        var testStep = this.GenerateTestStep(keys, item);
                        testSteps.Add(testStep);
                    }
                }

                if (testSteps.Any())
                {
                    await this.aldetorPolarionClient.GetTestManagementClient().setTestStepsAsync(workItemUri, testSteps.ToArray());
                }

                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.UpdateTestStepsAsync(projectId, workItemUri, list);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Updates the hyperlink asynchronous.
        /// </summary>
        /// <param name="workItemUri">The work item URI.</param>
        /// <param name="urls">The urls.</param>
        /// <param name="existingUrls">The existing urls.</param>
        /// <returns>false when write failed.</returns>
        public async Task<bool> UpdateHyperlinkAsync(string workItemUri, List<string> urls, List<string> existingUrls)
        {
            try
            {
                // Links are added with the role id from AldetorPolarionConfig.HyperLinkIdentifier.
                var hyperlinkRoleId = new EnumOptionId()
                {
                    id = AldetorPolarionConfig.HyperLinkIdentifier
                };
                var resultUrls = new List<string>();
                if (urls != null)
                {
                    foreach (string tempUri in urls)
                    {
                        // Only URLs not already in existingUrls (exact match) are added, and
                        // nothing is removed. The first add the server reports as failed stops the
                        // loop and returns false, keeping the earlier adds.
                        if (existingUrls == null || !existingUrls.Contains(tempUri))
                        {
                            addHyperlinkResponse resultAdd = await this.aldetorPolarionClient.GetTrackerClient().addHyperlinkAsync(workItemUri, tempUri, hyperlinkRoleId);
                            if (!resultAdd.addHyperlinkReturn)
                            {
                                return false;
                            }
                        }

                        resultUrls.Add(tempUri);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.UpdateHyperlinkAsync(workItemUri, urls, existingUrls);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 更新描述
        /// </summary>
        /// <param name="testCaseUri">用例uri</param>
        /// <param name="testCaseDto">用例Dto</param>
        /// <returns></returns>
        public async Task<bool> UpdateTestCaseBaseInfoAsync(string testCaseUri, TestCaseDto testCaseDto)
        {
            try
            {
                // Only the description is written: the item is read by URI, its description
                // replaced by the DTO's as HTML, and the whole object sent back. An empty
                // description skips both calls and still returns true, as does an item that cannot
                // be found.
                if (!string.IsNullOrEmpty(testCaseDto.Description))
                {
                    var result = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByUriAsync(testCaseUri);
                    if (result != null && result.getWorkItemByUriReturn != null)
                    {
                        result.getWorkItemByUriReturn.description = new Text()
                        {
                            content = testCaseDto.Description,
                            type = "text/html"
                        };
                        await this.aldetorPolarionClient.GetTrackerClient().updateWorkItemAsync(result.getWorkItemByUriReturn);
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.UpdateTestCaseBaseInfoAsync(testCaseUri, testCaseDto);
                }
                else
                {
                    throw exception;
                }
            }
        }


        /// <summary>
        /// Updates the requirements asynchronous.
        /// </summary>
        /// <param name="workItemUri">The work item URI.</param>
        /// <param name="linkedRequirements">The linked requirements.</param>
        /// <param name="existingLinks">The existing links.</param>
        /// <returns></returns>
        public async Task<bool> UpdateRequirementsAsync(string workItemUri, IList<string> linkedRequirements, List<string> existingLinks)
        {
            try
            {
                // The role id from AldetorPolarionConfig.VerifiesIdentifier is used for both
                // adding and removing links.
                var verifiesLinkRoleId = new EnumOptionId()
                {
                    id = AldetorPolarionConfig.VerifiesIdentifier
                };

                var resultUrls = new List<string>();
                if (linkedRequirements != null)
                {
                    // Makes the item's links match linkedRequirements: missing ones are added
                    // here, and existing ones not requested are removed below. Example: requested
                    // [A, B] and existing [B, C] add A and remove C.
                    foreach (string tempUri in linkedRequirements)
                    {
                        if (existingLinks == null || !existingLinks.Contains(tempUri))
                        {
                            var resultAdd = await this.aldetorPolarionClient.GetTrackerClient().addLinkedItemAsync(workItemUri, tempUri, verifiesLinkRoleId);
                            if (!resultAdd.addLinkedItemReturn)
                            {
                                return false;
                            }
                        }

                        resultUrls.Add(tempUri);
                    }
                }

                // Removals run only after every add has succeeded; a failed add or remove returns
                // false at once and leaves the changes made so far in place.
                if (existingLinks != null)
                {
                    foreach (string existingUrl in existingLinks)
                    {
                        if (!resultUrls.Contains(existingUrl))
                        {
                            var resultRemove = await this.aldetorPolarionClient.GetTrackerClient().removeLinkedItemAsync(workItemUri, existingUrl, verifiesLinkRoleId);
                            if (!resultRemove.removeLinkedItemReturn)
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                // Here a non-session error returns false instead of being rethrown; an exception
                // thrown by HasTimedOutAsync itself, when the session is still alive, still
                // propagates.
                return await HasTimedOutAsync(exception) ? await this.UpdateRequirementsAsync(workItemUri, linkedRequirements, existingLinks) : false;
            }
        }

        /// <summary>
        /// 更新制品自定义字段
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="workItemId"></param>
        /// <param name="customFieldDtos"></param>
        /// <returns></returns>
        public async Task UpdateWorkItemCustomFieldsAsync(string projectId, string workItemId, List<CustomFieldDto> customFieldDtos)
        {
            try
            {
                // Reads the item by id, replaces its whole customFields array with one built only
                // from the given DTOs, and sends the full item back; a missing item or a null DTO
                // list sends nothing.
                var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, workItemId);
                if (workItemResult != null && workItemResult.getWorkItemByIdReturn != null)
                {
                    WorkItem workItem = workItemResult.getWorkItemByIdReturn;
                    if (customFieldDtos != null)
                    {
                        var customFields = new List<Custom>();
                        foreach (var item in customFieldDtos)
                        {
                            var custom = new Custom
                            {
                                key = item.Id,
                                value = this.ParseValue(item.Value, item.Type)
                            };
                            customFields.Add(custom);
                        }

                        workItem.customFields = customFields.ToArray();
                        // update
                        await this.aldetorPolarionClient.GetTrackerClient().updateWorkItemAsync(workItem);
                    }
                }
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    await this.UpdateWorkItemCustomFieldsAsync(projectId, workItemId, customFieldDtos);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Gets the test run by identifier.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public async Task<TestRun> GetTestRunByIdAsync(string project, string id)
        {
            try
            {
                // Returns the raw test run for the project and id, or null.
                var result = await this.aldetorPolarionClient.GetTestManagementClient().getTestRunByIdAsync(project, id);
                if (result != null && result.getTestRunByIdReturn != null)
                {
                    return result.getTestRunByIdReturn;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetTestRunByIdAsync(project, id);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 执行测试
        /// </summary>
        /// <param name="testrunUri">The testrun uri.</param>
        /// <param name="testRecords">The test records.</param>
        /// <returns>
        ///   <c>true</c> if [is execute test asynchronous] [the specified testrun uri]; otherwise, <c>false</c>.
        /// </returns>
        public async Task<bool> ExecuteTestAsync(string testrunUri, TestRecord[] testRecords)
        {
            try
            {
                // Sends all records for the test run in one call and returns true when no
                // exception is raised.
                await this.aldetorPolarionClient.GetTestManagementClient().executeTestAsync(testrunUri, testRecords);
                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.ExecuteTestAsync(testrunUri, testRecords);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 关闭测试篮
        /// </summary>
        /// <param name="testrunUri">测试篮 url.</param>
        /// <param name="finishTime">完成时间</param>
        /// <param name="status">状态</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public async Task<bool> FinishTestRunAsync(string testrunUri, DateTime finishTime, string status, string type)
        {
            try
            {
                // Read, change and write of the test run by URI: the type is replaced only when
                // type is non-empty, the status id only when status is non-empty, and the finish
                // time always.
                var testRunResult = await this.aldetorPolarionClient.GetTestManagementClient().getTestRunByUriAsync(testrunUri);
                if (!string.IsNullOrEmpty(type))
                {
                    testRunResult.getTestRunByUriReturn.type = new PlatformSdks.Platform.Polarion.Generated.TestManagement.EnumOptionId()
                    {
                        id = type
                    };
                }
                if (!string.IsNullOrEmpty(status))
                {
                    // The existing status object is kept and only its id is changed, so the
                    // fetched run must already carry a status whenever status is given.
                    testRunResult.getTestRunByUriReturn.status.id = status;
                }
                // finishedOnSpecified must be true for the serializer to send finishedOn at all;
                // setting finishedOn alone leaves it out of the request.
                testRunResult.getTestRunByUriReturn.finishedOnSpecified = true;
                testRunResult.getTestRunByUriReturn.finishedOn = finishTime;
                await this.aldetorPolarionClient.GetTestManagementClient().updateTestRunAsync(testRunResult.getTestRunByUriReturn);
                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.FinishTestRunAsync(testrunUri, finishTime, status, type);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 关闭测试篮
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="testrunId"></param>
        /// <param name="finishTime"></param>
        /// <param name="status"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public async Task<bool> UpdateFlashTestRunAsync(string projectId, string testrunId, DateTime finishTime, string status, string type)
        {
            try
            {
                // Same steps as FinishTestRunAsync, but the test run is found by project id and
                // run id rather than by URI.
                var testRun = await this.aldetorPolarionClient.GetTestManagementClient().getTestRunByIdAsync(projectId, testrunId);
                var testRunReturn = testRun.getTestRunByIdReturn;
                if (!string.IsNullOrEmpty(type))
                {
                    testRunReturn.type = new PlatformSdks.Platform.Polarion.Generated.TestManagement.EnumOptionId()
                    {
                        id = type
                    };
                }

                if (!string.IsNullOrEmpty(status))
                {
                    testRunReturn.status.id = status;
                }

                testRunReturn.finishedOnSpecified = true;
                testRunReturn.finishedOn = finishTime;
                await this.aldetorPolarionClient.GetTestManagementClient().updateTestRunAsync(testRunReturn);
                return true;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.UpdateFlashTestRunAsync(projectId, testrunId, finishTime, status, type);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 添加自定义字段信息
        /// </summary>
        /// <param name="testrunUri"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public async Task AddCustomFieldsToTestRunAsync(string testrunUri, Dictionary<string, string> fields)
        {
            try
            {
                var list = new List<Platform.Polarion.Generated.TestManagement.Custom>();
                // Every entry except the keys "id" and "title" (case-sensitive) becomes a custom
                // field with a string value.
                foreach (var keyValue in fields)
                {
                    if (!keyValue.Key.Equals("id") && !keyValue.Key.Equals("title"))
                    {
                        list.Add(new Platform.Polarion.Generated.TestManagement.Custom()
                        {
                            key = keyValue.Key,
                            value = keyValue.Value
                        });
                    }
                }

                // When any entry is left, the run's customFields array is replaced by this list
                // and the run written back; with none left, no request is made.
                if (list.Any())
                {
                    var testRunResult = await this.aldetorPolarionClient.GetTestManagementClient().getTestRunByUriAsync(testrunUri);
                    testRunResult.getTestRunByUriReturn.customFields = list.ToArray();
                    await this.aldetorPolarionClient.GetTestManagementClient().updateTestRunAsync(testRunResult.getTestRunByUriReturn);
                }
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    await this.AddCustomFieldsToTestRunAsync(testrunUri, fields);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// 添加文件信息
        /// </summary>
        /// <param name="testrunUri"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <param name="displayName"></param>
        /// <returns></returns>
        public async Task AddFileToTestRunAsAttachmentAsync(string testrunUri, string filePath, string fileName, string displayName)
        {
            try
            {
                // A path that does not exist is skipped without error; otherwise the file is read
                // whole into memory and sent with the given file name and display name.
                if (System.IO.File.Exists(filePath))
                {
                    byte[] file = System.IO.File.ReadAllBytes(filePath);
                    await this.aldetorPolarionClient.GetTestManagementClient().addAttachmentToTestRunAsync(testrunUri, fileName, displayName, file);
                }
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    await this.AddFileToTestRunAsAttachmentAsync(testrunUri, filePath, fileName, displayName);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Gets all enum options for identifier.
        /// </summary>
        /// <param name="projectID">The project id.</param>
        /// <param name="enumID">The enum id.</param>
        /// <returns></returns>
        public async Task<EnumOption[]> GetAllEnumOptionsForIdAsync(string projectID, string enumID)
        {
            try
            {
                // Returns every option of the enumeration for the project, or null.
                var result = await this.aldetorPolarionClient.GetTrackerClient().getAllEnumOptionsForIdAsync(projectID, enumID);
                if (result != null && result.getAllEnumOptionsForIdReturn != null)
                {
                    return result.getAllEnumOptionsForIdReturn;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetAllEnumOptionsForIdAsync(projectID, enumID);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Gets all enum options for identifier.
        /// </summary>
        /// <param name="projectID">The project identifier.</param>
        /// <param name="enumID">The enum identifier.</param>
        /// <param name="type">The type.</param>
        /// <returns>List of EnumOption</returns>
        public async Task<List<EnumOption>> GetEnumOptionsForIdAndTypeAsync(string projectID, string enumID, string type)
        {
            try
            {
                var result = await this.aldetorPolarionClient.GetTrackerClient().getAllEnumOptionsForIdAsync(projectID, enumID);
                if (result != null && result.getAllEnumOptionsForIdReturn != null)
                {
                    var typeEnumOptions = new List<EnumOption>();
                    foreach (var enumOption in result.getAllEnumOptionsForIdReturn)
                    {
                        // The option id is lower-cased but type is not, so type must be lower case
                        // to match anything. Example: ids "failed", "FailedHard" and "passed" with
                        // type "fail" keep the first two.
                        if (enumOption.id.ToLower().Contains(type))
                        {
                            typeEnumOptions.Add(enumOption);
                        }
                    }

                    return typeEnumOptions;
                }
                return null;
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await this.GetEnumOptionsForIdAndTypeAsync(projectID, enumID, type);
                }
                else
                {
                    throw exception;
                }
            }
        }

        public async Task<string?> GetBenchProjectGitDirAsync(string projectId, string benchId)
        {
            // Reads the directory URL stored for one project on a bench work item; null comes back
            // when the item, the projectToGit field, a JSON array or a matching entry is absent.
            // Errors here do not go through HasTimedOutAsync.
            if (string.IsNullOrWhiteSpace(projectId) || string.IsNullOrWhiteSpace(benchId))
            {
                throw new ArgumentException("projectId and benchId must not be null or empty.");
            }

            var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, benchId);
            if (workItemResult?.getWorkItemByIdReturn is not WorkItem workItem)
            {
                return null;
            }

            // Find the projectToGit custom field
            string? projectToGitJson = null;
            if (workItem.customFields != null)
            {
                foreach (Custom custom in workItem.customFields)
                {
                    // The first custom field with key "projectToGit" wins, and its value is taken
                    // as JSON text.
                    if (custom?.key == "projectToGit")
                    {
                        projectToGitJson = custom.value?.ToString();
                        break;
                    }
                }
            }

            if (string.IsNullOrEmpty(projectToGitJson))
            {
                return null;
            }

            // Parse JSON array and find matching projectId
            try
            {
                var array = JsonNode.Parse(projectToGitJson) as JsonArray;
                if (array == null)
                {
                    return null;
                }

                foreach (var node in array)
                {
                    if (node is JsonObject obj)
                    {
                        // Entries use the fixed names "projectId" and "directoryUrl", and the
                        // project id is matched ignoring case. Example:
                        // [{"projectId":"p1","directoryUrl":"d"}] asked for "P1" returns "d".
                        JsonNode? projectIdNode = obj["projectId"];
                        JsonNode? directoryUrlNode = obj["directoryUrl"];

                        // GetValue<string> throws InvalidOperationException for a non-string
                        // value, and only JsonException is caught here.
                        if (projectIdNode != null && string.Equals(projectIdNode.GetValue<string>(), projectId, StringComparison.OrdinalIgnoreCase))
                        {
                            return directoryUrlNode?.GetValue<string>();
                        }
                    }
                }

                return null;
            }
            catch (JsonException)
            {
                // Malformed JSON - treat as no match
                return null;
            }
        }

        public async Task UpdateBenchProjectGitDirAsync(string projectId, string benchId, string directoryUrl)
        {
            // Inserts or updates one project's directory URL in the bench's projectToGit JSON and
            // writes the whole work item back; a missing work item returns with no change.
            if (string.IsNullOrWhiteSpace(projectId) || string.IsNullOrWhiteSpace(benchId) || string.IsNullOrWhiteSpace(directoryUrl))
            {
                throw new ArgumentException("projectId, benchId and directoryUrl must not be null or empty.");
            }

            var workItemResult = await this.aldetorPolarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, benchId);
            if (workItemResult?.getWorkItemByIdReturn is not WorkItem workItem)
            {
                return;
            }

            // Get existing projectToGit value
            string? projectToGitJson = null;
            if (workItem.customFields != null)
            {
                foreach (Custom custom in workItem.customFields)
                {
                    if (custom?.key == "projectToGit")
                    {
                        projectToGitJson = custom.value?.ToString();
                        break;
                    }
                }
            }

            // Parse or create JSON array
            JsonArray array;
            // An empty field starts a new array; a value that fails to parse, or parses to
            // something other than an array, is replaced by a new array, so its old content is
            // gone once saved.
            if (string.IsNullOrEmpty(projectToGitJson))
            {
                array = new JsonArray();
            }
            else
            {
                try
                {
                    array = JsonNode.Parse(projectToGitJson) as JsonArray ?? new JsonArray();
                }
                catch (JsonException)
                {
                    // Malformed JSON - start fresh
                    array = new JsonArray();
                }
            }

            // Update or insert matching projectId
            bool found = false;
            for (int i = 0; i < array.Count; i++)
            {
                // The project id is compared with ==, case-sensitive, unlike the lookup in
                // GetBenchProjectGitDirAsync. Example: a call for "P1" does not update an entry
                // for "p1" but appends a second entry.
                if (array[i] is JsonObject obj && obj.TryGetPropertyValue("projectId", out var projectIdNode))
                {
                    if (projectIdNode?.GetValue<string>() == projectId)
                    {
                        // Only the first matching entry is updated, and the other properties of
                        // that object are kept.
                        obj["directoryUrl"] = directoryUrl;
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
            {
                array.Add(new JsonObject
                {
                    ["projectId"] = projectId,
                    ["directoryUrl"] = directoryUrl
                });
            }

            // Serialize back to JSON
            string newJsonValue = array.ToJsonString(new JsonSerializerOptions { WriteIndented = false });

            // Update custom fields
            var customFieldsList = new List<Custom>(workItem.customFields ?? Array.Empty<Custom>());
            // The field list is copied, and its first projectToGit entry is updated in place, or a
            // new one added when none exists, before the array is set back on the item.
            var existingCustom = customFieldsList.FirstOrDefault(f => f.key == "projectToGit");

            if (existingCustom != null)
            {
                existingCustom.value = newJsonValue;
            }
            else
            {
                customFieldsList.Add(new Custom { key = "projectToGit", value = newJsonValue });
            }

            workItem.customFields = customFieldsList.ToArray();

            // Update work item
            await this.aldetorPolarionClient.GetTrackerClient().updateWorkItemAsync(workItem);
        }

        /// <summary>
        /// Exports every module whose title contains fragment, in every document space whose name
        /// starts with spacePrefix, as a PDF named after the title in folderPath. Example: prefix
        /// "01" matches spaces "01_a" and "010".
        /// </summary>
        public async Task<OperateResult> ExportRequirementDocumentAsync(string projectId, string spacePrefix, string fragment, string folderPath)
        {
            try
            {
                getDocumentSpacesResponse spaceResult = await this.aldetorPolarionClient.GetTrackerClient().getDocumentSpacesAsync(projectId);
                // Prints the number of spaces and, for each matching space, its number of modules
                // to the console.
                Console.WriteLine(spaceResult.getDocumentSpacesReturn.Length);
                foreach (var temp in spaceResult.getDocumentSpacesReturn)
                {
                    if (temp.StartsWith(spacePrefix))
                    {
                        getModulesResponse moduleResult = await this.aldetorPolarionClient.GetTrackerClient().getModulesAsync(projectId, temp);
                        Console.WriteLine(moduleResult.getModulesReturn.Length);
                        foreach (Module temp2 in moduleResult.getModulesReturn)
                        {
                            // Titles are matched with string.Contains, an ordinal, case-sensitive
                            // test.
                            if (temp2.title.Contains(fragment))
                            {
                                // ResolveExportPath rejects a title whose path would fall outside
                                // folderPath; that module is skipped with a console message, and
                                // the loop goes on.
                                string? exportPath = this.ResolveExportPath(folderPath, temp2.title + ".pdf");
                                if (exportPath == null)
                                {
                                    Console.WriteLine($"跳过文档 {temp2.title}: 文件名无效");
                                    continue;
                                }

                                exportDocumentToPDFResponse responsePDF = await this.aldetorPolarionClient.GetTrackerClient().exportDocumentToPDFAsync(temp2.uri, new PdfProperties());
                                // An existing file with the same name is overwritten, so of two
                                // modules sharing a title, the later one's PDF remains.
                                System.IO.File.WriteAllBytes(exportPath, responsePDF.exportDocumentToPDFReturn);
                            }
                        }
                    }
                }

                // Success is reported only when every export finished; any failure other than an
                // expired session throws instead of returning a failed result.
                return new OperateResult() { Success = true };
            }
            catch (Exception exception)
            {
                if (await HasTimedOutAsync(exception))
                {
                    return await ExportRequirementDocumentAsync(projectId, spacePrefix, fragment, folderPath);
                }
                else
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Builds one step whose values array has exactly one entry per configured key, in key
        /// order. Example: keys [step, expectedResult, notes] give [StepComment, ExpectedResult, "
        /// "]; columns without a DTO property get a single space.
        /// </summary>
        private Platform.Polarion.Generated.TestManagement.TestStep GenerateTestStep(Platform.Polarion.Generated.TestManagement.EnumOption[] keys, TestStepDto testStepDto)
        {
            var testStep = new Platform.Polarion.Generated.TestManagement.TestStep();
            testStep.values = new Platform.Polarion.Generated.TestManagement.Text[keys.Length];
            for (int index = 0; index < keys.Length; index++)
            {
                Platform.Polarion.Generated.TestManagement.EnumOption item = keys[index];
                if (item.id.Equals("step"))
                {
                    testStep.values[index] = new Platform.Polarion.Generated.TestManagement.Text()
                    {
                        type = "text/html",
                        content = testStepDto.StepComment
                    };
                }
                else if (item.id.Equals("description"))
                {
                    testStep.values[index] = new Platform.Polarion.Generated.TestManagement.Text()
                    {
                        type = "text/html",
                        content = testStepDto.StepDescription
                    };
                }
                else if (item.id.Equals("expectedResult"))
                {
                    testStep.values[index] = new Platform.Polarion.Generated.TestManagement.Text()
                    {
                        type = "text/html",
                        content = testStepDto.ExpectedResult
                    };
                }
                else
                {
                    testStep.values[index] = new Platform.Polarion.Generated.TestManagement.Text()
                    {
                        type = "text/html",
                        content = " "
                    };
                }
            }

            return testStep;
        }

        /// <summary>
        /// Reverse of GenerateTestStep: for each step, the value at each key's index fills the
        /// matching DTO property after trimming. A step with fewer values than keys gets empty
        /// strings for the missing ones, and keys other than the three known ids are ignored.
        /// </summary>
        private List<TestStepDto> GenerateTestSteps(TestSteps testSteps)
        {
            var testStepsResult = new List<TestStepDto>();
            foreach (var step in testSteps.steps)
            {
                var testStep = new TestStepDto();
                for (int i = 0; i < testSteps.keys.Count(); i++)
                {
                    string id = testSteps.keys[i].id;
                    string value = string.Empty;
                    if (step.values.Length > i)
                    {
                        value = string.IsNullOrEmpty(step.values[i].content) ? string.Empty : step.values[i].content.Trim();
                    }

                    // StepNumber is the 1-based position in the result, such as "3" for the third
                    // step; it is set inside the key loop, so a step stays unnumbered when there
                    // are no keys.
                    testStep.StepNumber = (testStepsResult.Count + 1).ToString();
                    if (id.Equals("description"))
                    {
                        testStep.StepDescription = value;
                    }
                    else if (id.Equals("expectedResult"))
                    {
                        testStep.ExpectedResult = value;
                    }
                    else if (id.Equals("step"))
                    {
                        testStep.StepComment = value;
                    }
                }

                testStepsResult.Add(testStep);
            }
            return testStepsResult;
        }

        /// <summary>
        /// Turns a raw custom field value into display text by its runtime type; fieldType matters
        /// only for DateTime values. Null gives an empty string, and any exception during
        /// conversion is printed and gives null.
        /// </summary>
        private string GetValue(object customValue, string fieldType)
        {
            try
            {
                if (customValue != null)
                {
                    if (customValue is DateTime)
                    {
                        var dateTimeValue = (DateTime)customValue;
                        if (!string.IsNullOrEmpty(fieldType))
                        {
                            // Time fields show UTC and date fields local time, and every other
                            // DateTime shows local date and time. "time" pairs with ParseValue,
                            // which puts the given clock time on today's UTC date, so "08:30:00"
                            // comes back as "08:30:00".
                            if (fieldType == "time")
                            {
                                return dateTimeValue.ToUniversalTime().ToString("HH:mm:ss");
                            }
                            else if (fieldType == "date")
                            {
                                return dateTimeValue.ToLocalTime().ToString("yyyy-MM-dd");
                            }
                        }

                        return dateTimeValue.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else if (customValue is Text)
                    {
                        return ((Text)customValue).content;
                    }
                    else if (customValue is XmlNode[])
                    {
                        // XML node arrays give the joined inner text of their element nodes; other
                        // node kinds, such as loose text nodes, are skipped.
                        var objects = customValue as XmlNode[];
                        string content = string.Empty;
                        foreach (var o in objects)
                        {
                            if (o is XmlElement)
                            {
                                content += o.InnerText;
                            }
                        }

                        return content;
                    }
                    else if (customValue is EnumOptionId)
                    {
                        return ((EnumOptionId)customValue).id;
                    }
                    else if (customValue is float)
                    {
                        // Numbers use the invariant culture, so 1.5f gives "1.5" whatever the
                        // machine's locale.
                        float value = (float)customValue;
                        return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else if (customValue is int)
                    {
                        int value = (int)customValue;
                        return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else if (customValue is EnumOptionId[])
                    {
                        // Multi-value enums join their ids with ", ", the form that ParseValue
                        // splits on commas and trims.
                        var enumOptions = customValue as EnumOptionId[];
                        return string.Join(", ", enumOptions.Select(o => o.id));
                    }

                    return customValue.ToString();
                }

                return string.Empty;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.ToString());
                return null;
            }
        }

        /// <summary>
        /// Converts text from a DTO back into the object a custom field value needs, chosen by
        /// fieldType; empty input gives null.
        /// </summary>
        private object? ParseValue(string value, string fieldType)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (fieldType == "EnumOptionId")
            {
                return new EnumOptionId()
                {
                    id = value
                };
            }
            else if (fieldType == "ArrayOfEnumOptionId")
            {
                // Example: "a, b" gives two EnumOptionId with ids "a" and "b"; parts are trimmed
                // but empty ones are kept, so "a,,b" gives three entries, the middle one empty.
                string[] array = value.Split(',');
                var resultArray = new EnumOptionId[array.Length];
                for (int index = 0; index < array.Length; index++)
                {
                    resultArray[index] = new EnumOptionId()
                    {
                        id = array[index].Trim()
                    };
                }

                return resultArray;
            }
            else if (fieldType == "Text")
            {
                return new Text()
                {
                    content = value,
                    type = "text/html"
                };
            }
            else if (fieldType == "text/html")
            {
                return new Text()
                {
                    content = value,
                    type = "text/html"
                };
            }
            else if (fieldType == "string")
            {
                return value;
            }
            else if (fieldType == "integer")
            {
                // int.TryParse uses the current culture; a value that fails throws
                // FormatException, which reaches the caller's catch.
                if (int.TryParse(value, out int result))
                {
                    return result;
                }
                else
                {
                    throw new FormatException($"Invalid integer value: {value}");
                }
            }
            else if (fieldType == "float" || fieldType == "currency")
            {
                // Float and currency share parsing with the invariant culture, so "1.5" parses on
                // every machine and "1,5" throws.
                if (float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float result))
                {
                    return result;
                }
                else
                {
                    throw new FormatException($"Invalid float value: {value}");
                }
            }
            else if (fieldType == "boolean")
            {
                // bool.TryParse accepts "true" and "false" in any letter case, ignoring
                // surrounding whitespace; anything else throws.
                if (bool.TryParse(value, out bool result))
                {
                    return result;
                }
                else
                {
                    throw new FormatException($"Invalid boolean value: {value}");
                }
            }
            else if (fieldType == "time")
            {
                if (DateTime.TryParseExact(value, "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var time))
                {
                    // The time is placed on today's UTC date with Kind Utc, matching GetValue's
                    // UTC formatting of time fields.
                    return DateTime.UtcNow.Date.AddHours(time.Hour).AddMinutes(time.Minute).AddSeconds(time.Second);
                }
                else
                {
                    throw new FormatException($"Invalid time format: {value}. Expected HH:mm:ss");
                }
            }
            else if (fieldType == "date")
            {
                // Date and date-time values need exactly these invariant formats, and the parsed
                // DateTime has Kind Unspecified.
                if (DateTime.TryParseExact(value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
                {
                    return date;
                }
                else
                {
                    throw new FormatException($"Invalid date format: {value}");
                }
            }
            else if (fieldType == "date-time")
            {
                if (DateTime.TryParseExact(value, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dateTime))
                {
                    return dateTime;
                }
                else
                {
                    throw new FormatException($"Invalid date-time format: {value}");
                }
            }
            else if (fieldType == "duration")
            {
                // "{years}y {months}m {days}d {hours}h {minutes}min" represents Format Year-Month-Day Hour-Minute.
                return value;
            }

            // Any type not listed above, like duration, is returned as the original string.
            return value;
        }

        /// <summary>
        /// Gets the plan text.
        /// </summary>
        /// <param name="html">The HTML.</param>
        /// <returns></returns>
        private string GetPlainText(string html)
        {
            // Null or empty input gives an empty string, so callers may pass a missing title.
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }

            // Tags are removed before entities are decoded, so "<b>A &amp; B</b>" gives "A & B"
            // and a decoded "&lt;" is not taken for a tag.
            return System.Web.HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(html, "<(.|\\n)*?>", string.Empty));
        }

        /// <summary>
        /// Reads the time.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <returns></returns>
        public DateTime ReadTime(string time)
        {
            // Empty input returns the current local time unconverted; other input is parsed with
            // the current culture and converted to UTC, and a string that does not parse leaves
            // value at DateTime.MinValue before that conversion.
            var value = DateTime.Now;
            if (!string.IsNullOrEmpty(time))
            {
                try
                {
                    DateTime.TryParse(time, out value);
                    return value.ToUniversalTime();
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }

            return value;
        }




        public async Task test()
        {
            // Runs the same space and module walk as ExportRequirementDocumentAsync with a fixed
            // project, prefix, title fragment and folder, and without the relogin handling.
            var projectId = "ADS010";
            var spaceResult = await this.aldetorPolarionClient.GetTrackerClient().getDocumentSpacesAsync(projectId);
            Console.WriteLine(spaceResult.getDocumentSpacesReturn.Length);
            foreach (var temp in spaceResult.getDocumentSpacesReturn)
            {
                if (temp.StartsWith("01_01"))
                {
                    var moduleResult = await this.aldetorPolarionClient.GetTrackerClient().getModulesAsync(projectId, temp);
                    Console.WriteLine(moduleResult.getModulesReturn.Length);
                    foreach (var temp2 in moduleResult.getModulesReturn)
                    {
                        if (temp2.title.Contains("系统需求规范"))
                        {
                            string? exportPath = this.ResolveExportPath(@"C:\Users\demo\Desktop\Exports\", temp2.title + ".pdf");
                            if (exportPath == null)
                            {
                                continue;
                            }

                            var responsePDF = await this.aldetorPolarionClient.GetTrackerClient().exportDocumentToPDFAsync(temp2.uri, new PdfProperties());
                            System.IO.File.WriteAllBytes(exportPath, responsePDF.exportDocumentToPDFReturn);
                        }
                    }
                }
            }
        }
        
        
                /// <summary>
        /// 将XmlNode列表转换为HTML字符串
        /// </summary>
        /// <param name="rootNode"></param>
        /// <returns></returns>
        private string ConvertXmlNodesToHtml(System.Xml.XmlNode rootNode)
        {
            // Writes the children of the wrapping root, not the root itself, so the root tag added
            // by PreprocessHtmlToXml is dropped; top-level comments and processing instructions
            // are left out.
            var sb = new System.Text.StringBuilder();
            foreach (System.Xml.XmlNode childNode in rootNode.ChildNodes)
            {
                if (childNode.NodeType == System.Xml.XmlNodeType.Element ||
                    childNode.NodeType == System.Xml.XmlNodeType.Text ||
                    childNode.NodeType == System.Xml.XmlNodeType.Whitespace ||
                    childNode.NodeType == System.Xml.XmlNodeType.CDATA) // 包括CDATA
                {
                    sb.Append(childNode.OuterXml);
                }
            }
            
            var result = sb.ToString();
            
            // 1. 将错误转换的 <img ... />> 恢复为 <img ... >
            result = System.Text.RegularExpressions.Regex.Replace(result, 
                @"(<(img|br|hr|input|meta|link|area|base|col|embed|param|source|track|wbr)\s[^>]*)\s*/> ", 
                "$1 > ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                
            // 2. 将简单的 <img /> 恢复为 <img>
            result = System.Text.RegularExpressions.Regex.Replace(result, 
                @"<(img|br|hr|input|meta|link|area|base|col|embed|param|source|track|wbr)>", 
                "<$1>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            return result;
        }

        /// <summary>
        /// 预处理HTML片段，尝试闭合自闭合标签用于XML解析
        /// </summary>
        /// <param name="htmlFragment">HTML片段</param>
        /// <returns>处理后的XML字符串</returns>
        private string PreprocessHtmlToXml(string htmlFragment)
        {
            // Empty input gives an empty root element, which parses but holds no img.
            if (string.IsNullOrEmpty(htmlFragment))
            {
                return "<root></root>";
            }
            
            // 简单的预处理 - 主要是闭合自闭合标签
            string processed = htmlFragment;
            
            // 定义所有常见的自闭合HTML标签
            var selfClosingTags = new[] { "img", "br", "hr", "input", "meta", "link", "area", "base", "col", "embed", "param", "source", "track", "wbr" };
            
            foreach (string tag in selfClosingTags)
            {
                // For each void tag, a start tag with attributes whose last character before '>'
                // is not '/' gets " />" added. Example: <img src="a.png"> becomes <img src="a.png"
                // />, and <img src="a.png"/> is left alone; the pattern needs whitespace after the
                // name, so the "col" entry does not touch <colgroup>.
                var regex1 = new System.Text.RegularExpressions.Regex($"<{tag}(\\s[^>]*)?([^/])>", 
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                processed = regex1.Replace(processed, $"<{tag}$1$2 />");
                
                // 处理没有属性且没有自闭合的标签，如 <img> 或 <br>
                var regex2 = new System.Text.RegularExpressions.Regex($"<{tag}>", 
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Bare tags with no attributes, such as <br>, become <br />, after the first
                // pattern has handled those with attributes.
                processed = regex2.Replace(processed, $"<{tag} />");
            }

            // 将片段包装在一个根节点中
            return "<root>" + processed + "</root>";
        }

        /// <summary>
        /// 计算导出文件的完整路径，文件必须位于指定目录之内
        /// </summary>
        /// <param name="folderPath">导出目录</param>
        /// <param name="fileName">文件名</param>
        /// <returns>完整路径；位于目录之外时返回 null</returns>
        private string? ResolveExportPath(string folderPath, string fileName)
        {
            // An empty folder means the current directory. The combined full path must start with
            // the folder plus a trailing separator, ignoring case. Example: folder "/data/out"
            // with "../x.pdf" gives "/data/x.pdf" and so null, while "a.pdf" gives
            // "/data/out/a.pdf"; a rooted file name replaces the folder in Path.Combine and passes
            // only if it still lies inside.
            string baseDir = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            string prefix = baseDir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + System.IO.Path.DirectorySeparatorChar;
            string target = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, fileName));
            return target.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? target : null;
        }

        /// <summary>
        /// 根据附件名称或ID推断MIME类型
        /// </summary>
        /// <param name="attachmentIdOrName"></param>
        /// <returns></returns>
        private string GetMimeType(string attachmentIdOrName)
        {
            // Maps a few image extensions, compared after lower-casing, to MIME types; empty input
            // gives application/octet-stream, and any other name, non-images included, is labeled
            // image/png.
            if (string.IsNullOrEmpty(attachmentIdOrName)) return "application/octet-stream";
            
            var lowerName = attachmentIdOrName.ToLower();
            if (lowerName.EndsWith(".png")) return "image/png";
            if (lowerName.EndsWith(".jpg") || lowerName.EndsWith(".jpeg")) return "image/jpeg";
            if (lowerName.EndsWith(".gif")) return "image/gif";
            if (lowerName.EndsWith(".bmp")) return "image/bmp";
            if (lowerName.EndsWith(".svg")) return "image/svg+xml";
            if (lowerName.EndsWith(".webp")) return "image/webp";
            
            // 默认为PNG
            return "image/png";
        }
    }
}
