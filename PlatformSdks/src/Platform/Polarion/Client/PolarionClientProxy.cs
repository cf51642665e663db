/*
 * Wraps a Polarion SOAP client to read and write work items, projects, test steps, hyperlinks,
 * links and test runs, turning responses into the program's DTOs. LoginAsync has to be called
 * first: it stores the URL and credentials and the PolarionClient built from them, and later calls
 * reach the session, project, tracker and test management services through that client. Most
 * public methods catch any exception and pass it to HasTimedOutAsync. When the message is "Not
 * authorized." and the server shows no live session, it logs out, logs in again with the stored
 * credentials, and the method calls itself with the same arguments. Other failures become null,
 * false, an empty or partial list, or are swallowed. HTML titles and descriptions are reduced to
 * plain text, and update times become local "yyyy-MM-dd HH:mm:ss" strings used as versions.
 */
using FluentResults;
using PlatformSdks.Model;
using PlatformSdks.Platform.Polarion.Generated.Project;
using PlatformSdks.Platform.Polarion.Generated.Tracker;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using PlatformSdks.Platform.Polarion.UtilityItems;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Project = PlatformSdks.Platform.Polarion.Generated.Project.Project;
using TestRun = PlatformSdks.Platform.Polarion.Generated.TestManagement.TestRun;
using WorkItem = PlatformSdks.Platform.Polarion.Generated.Tracker.WorkItem;
using PlatformSdks.Platform.Aldetor.UtilityItems;

namespace PlatformSdks.Platform.Polarion.Client
{
    /// <summary>
    /// Holds one session at a time, and keeps the credentials so that a lost session can be set up
    /// again without help from the caller.
    /// </summary>
    public class PolarionClientProxy
    {
        /// <summary>
        /// Set by LoginAsync and read again by HasTimedOutAsync when it logs in after a lost
        /// session.
        /// </summary>
        private string serverUrl;
        private string username;
        private string password;

        /// <summary>
        /// Stays null until a LoginAsync call succeeds. A failed login leaves the previous client
        /// in place, even though the stored credentials have already been overwritten.
        /// </summary>
        private PolarionClient polarionClient { get; set; }

        #region Login & Logout

        /// <summary>
        /// Decides whether a caught exception should make the caller retry. Any message other than
        /// the exact, case-sensitive "Not authorized." returns false, so the caller falls through
        /// to its own failure value. For that message the method either rethrows or logs in again
        /// and returns the login result.
        /// </summary>
        public async Task<bool> HasTimedOutAsync(Exception ex)
        {
            if (ex.Message.Equals("Not authorized."))
            {
                // The transaction check comes first; hasSubjectAsync is only asked when no
                // transaction exists, because of the short-circuit in the condition below.
                var isTransactionExists = await polarionClient.GetSessionClient().transactionExistsAsync();
                // If the server still reports an open transaction or a logged-in subject, the
                // session is alive and the error is a real permission failure, so it is rethrown
                // instead of logging in again and repeating the call.
                if (isTransactionExists.transactionExistsReturn
                    || (await polarionClient.GetSessionClient().hasSubjectAsync()).hasSubjectReturn)
                {
                    throw ex;
                }

                // The old session is ended before the new login. LogoutAsync swallows its own
                // errors, so a dead session does not stop the login from being attempted.
                await LogoutAsync();

                // True only when a new client was created. The caller then repeats its whole
                // operation on the fresh session.
                return await LoginAsync(serverUrl, username, password);
            }

            return false;
        }

        /// <summary>
        /// The credentials are stored before the attempt, so a later re-login uses these values
        /// even when this attempt fails. polarionClient is replaced only on success, and a failed
        /// Result is reported as false.
        /// </summary>
        public async Task<bool> LoginAsync(string _url, string _username, string _password)
        {
            serverUrl = _url;
            username = _username;
            password = _password;

            var client = await PolarionClient.CreateAsync(serverUrl, username, password);

            if (client.IsSuccess)
            {
                this.polarionClient = client.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Ends the server session and then asks whether a subject exists. An exception from either
        /// call yields false instead of propagating. polarionClient is not cleared, so later calls
        /// still go through it until the next successful login.
        /// </summary>
        public async Task<bool> LogoutAsync()
        {
            try
            {
                await polarionClient.GetSessionClient().endSessionAsync();

                // The answer from this call is not read; only whether the call completes without
                // throwing affects the return value.
                await polarionClient.GetSessionClient().hasSubjectAsync();
                
                return true;
            }
            catch (Exception)
            {
                //  ignored
            }

            return false;
        }

        #endregion

        #region Data Query

        /// <summary>
        /// Resolves a user id to that user's URI through the project service. Returns null when the
        /// response or the user is missing.
        /// </summary>
        public async Task<string> QueryUserUriForUserIdAsync(string userId)
        {
            try
            {
                var userInfo = await polarionClient.GetProjectClient().getUserAsync(userId);
                // Both the wrapper and its return value can be null, so both are checked before
                // uri is read.
                if (userInfo != null
                    && userInfo.getUserReturn != null)
                {
                    return userInfo.getUserReturn.uri;
                }

                return null;
            }
            catch (Exception ex)
            {
                // On a lost session the same lookup is repeated after the re-login. Any other
                // exception falls through to the null below.
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryUserUriForUserIdAsync(userId);
                }
            }

            return null;
        }

        /// <summary>
        /// Fetches one work item by its full URI. Returns null when it is not found or on a failure
        /// that does not lead to re-login.
        /// </summary>
        public async Task<WorkItem> QueryWorkItemAsync(string uri)
        {
            try
            {
                var workItemResponse = await polarionClient.GetTrackerClient().getWorkItemByUriAsync(uri);
                if (workItemResponse != null
                    && workItemResponse.getWorkItemByUriReturn != null)
                {
                    return workItemResponse.getWorkItemByUriReturn;
                }

                return null;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryWorkItemAsync(uri);
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup-and-retry pattern as QueryWorkItemAsync, for a project id.
        /// </summary>
        public async Task<Project> QueryProjectAsync(string projectId)
        {
            try
            {
                var projectResponse = await polarionClient.GetProjectClient().getProjectAsync(projectId);
                if (projectResponse != null
                    && projectResponse.getProjectReturn != null)
                {
                    return projectResponse.getProjectReturn;
                }

                return null;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryProjectAsync(projectId);
                }
            }

            return null;
        }

        /// <summary>
        /// Walks a project group tree depth first. Every project found is added to projectList, and
        /// every visited group URI to groupList. Both lists are shared across the recursion and
        /// filled in place, and groupList also keeps the walk from entering a group twice. Nothing
        /// is caught here, so any service failure reaches the caller without a re-login attempt.
        /// </summary>
        public async Task QueryProjectsAsync(string group, List<Project> projectList, List<string> groupList)
        {
            // An empty group ends the recursion before any service call is made.
            if (string.IsNullOrEmpty(group))
            {
                return;
            }

            // Both lists are requested up front. This group's own projects are added only after
            // all of its subgroups have been walked, so deeper projects come first in projectList.
            var groupResponse = await polarionClient.GetProjectClient().getContainedGroupsAsync(group);

            var projectResponse = await polarionClient.GetProjectClient().getContainedProjectsAsync(group);
            
            if (groupResponse != null)
            {
                if (groupResponse.getContainedGroupsReturn != null)
                {
                    foreach (var projectGroup in groupResponse.getContainedGroupsReturn)
                    {
                        // Groups without a URI are skipped. The URI is recorded before recursing,
                        // so a nested reference back to the same group is ignored.
                        if (!string.IsNullOrEmpty(projectGroup?.uri)
                            && !groupList.Contains(projectGroup.uri))
                        {
                            groupList.Add(projectGroup.uri);
                            await QueryProjectsAsync(projectGroup.uri, projectList, groupList);
                        }
                    }
                }
            }

            if (projectResponse == null)
            {
                return;
            }

            if (projectResponse.getContainedProjectsReturn != null)
            {
                foreach (var project in projectResponse.getContainedProjectsReturn)
                {
                    // projectList is not checked for duplicates, unlike groupList.
                    projectList.Add(project);
                }
            }
        }

        /// <summary>
        /// Runs one tracker query for all the given types in a project, sorted by title, and
        /// appends every matching non-heading item to list as a RequirementDto. For example,
        /// projectId "P" and types ["a","b"] give "project.id:P AND type:(a OR b)". Items added
        /// before a failure stay in list. A retry after re-login runs the whole query again and
        /// appends its results.
        /// </summary>
        public async Task QueryRequirementItemsAsync(List<RequirementDto> list, string projectId, IList<string> types)
        {
            try
            {
                // The configured field list is passed as the fields the server fills in for each
                // returned item; the same array is handed on to ReadRequirementItemAsync.
                var fields = PolarionConfig.RequirementFieldsList.ToArray();

                var typesString = string.Join(" OR ", types);

                var queryString = @"project.id:" + projectId + " AND type:(" + typesString + ")";

                var workItemResponse = await polarionClient.GetTrackerClient()
                    .queryWorkItemsAsync(queryString, "title", fields);

                // A null result array leaves list unchanged.
                if (workItemResponse.queryWorkItemsReturn == null)
                {
                    return;
                }

                // Items are read one at a time. An item that cannot be mapped is skipped (null)
                // without stopping the loop.
                foreach (var workItem in workItemResponse.queryWorkItemsReturn)
                {
                    var requirement = await ReadRequirementItemAsync(fields, workItem, types, projectId);
                    if (requirement != null)
                    {
                        list.Add(requirement);
                    }
                }
            }
            catch (Exception ex)
            {
               if(await HasTimedOutAsync(ex))
                {
                    await QueryRequirementItemsAsync(list, projectId, types);
                }

            }
        }

        /// <summary>
        /// Maps one queried work item to a RequirementDto, or returns null when its type is not in
        /// types or is "heading". The URI goes into Remark, the HTML title and description become
        /// plain text, and the last update time becomes Version. fields is not read here; it is
        /// only passed along on the retry.
        /// </summary>
        private async Task<RequirementDto> ReadRequirementItemAsync(string[] fields, WorkItem workItem,
            IList<string> types, string projectId)
        {
            try
            {
                // Type ids are compared case-sensitively with the entries in types.
                var isRequirement = types.Contains(workItem.type.id);
                // "heading" is excluded even when it is listed in types.
                var isHeading = workItem.type.id.Equals("heading");
                if (!isRequirement || isHeading)
                {
                    return null;
                }

                var requirement = new RequirementDto
                {
                    ProjectId = projectId,
                    RequirementId = workItem.id,
                    Remark = workItem.uri,
                    RequirementName = GetPlainText(workItem.title),
                    Description = workItem.description == null ? string.Empty : GetPlainText(workItem.description.content)
                };

                // For example, an update at 08:00 UTC read on a machine at UTC+2 gives a time part
                // of "10:00:00". The format has no offset, so Version depends on the local time
                // zone.
                requirement.Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");

                return requirement;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await ReadRequirementItemAsync(fields, workItem, types, projectId);
                }
            }

            return null;
        }

        /// <summary>
        /// Reads a requirement by project and id, then follows the links in its
        /// linkedWorkItemsDerived rather than its own linkedWorkItems. Each linked item is fetched
        /// by URI, costing one request per link, and kept only when its type is in
        /// PolarionConfig.TestCaseTypes. Returns null when the requirement or its derived links are
        /// missing, or on failure. An empty list means links exist but none of them are test cases.
        /// </summary>
        public async Task<List<TestCaseDto>> QueryLinkedTestcaseItemsAsync(string projectId, string requirementId)
        {
            try
            {
                // Looked up by project and id, so a requirement of any type is accepted here.
                var response = await polarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, requirementId);

                if (response != null && response.getWorkItemByIdReturn != null)
                {
                    var requirement = response.getWorkItemByIdReturn;
                    if (requirement.linkedWorkItemsDerived != null)
                    {
                        var testCases = new List<TestCaseDto>();

                        foreach (var linkedWorkItem in requirement.linkedWorkItemsDerived)
                        {
                            // A linked item that cannot be fetched is skipped; the remaining links
                            // are still followed.
                            var testCaseResponse =
                                await polarionClient.GetTrackerClient()
                                    .getWorkItemByUriAsync(linkedWorkItem.workItemURI);

                            if (testCaseResponse != null && testCaseResponse.getWorkItemByUriReturn != null)
                            {
                                var testcase = testCaseResponse.getWorkItemByUriReturn;
                                if (PolarionConfig.TestCaseTypes.Contains(testcase.type.id))
                                {
                                    // Unlike QueryTestcaseItemAsync, this mapping reads no test
                                    // steps or requirement links.
                                    var tc = new TestCaseDto
                                    {
                                        ProjectId = projectId,
                                        TestCaseId = testcase.id,
                                        Remark = testcase.uri,
                                        TestCaseName = GetPlainText(testcase.title),
                                        Description = testcase.description == null ? string.Empty : GetPlainText(testcase.description.content),
                                        Version = testcase.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss")
                                    };

                                    testCases.Add(tc);
                                }
                            }
                        }

                        return testCases;
                    }
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryLinkedTestcaseItemsAsync(projectId, requirementId);
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Unlike the bulk query, this reads the steps through the test management service and also
        /// collects the URIs of forward-linked items whose type is in
        /// PolarionConfig.RequirementTypes.
        /// </summary>
        public async Task<TestCaseDto> QueryTestcaseItemAsync(string projectId, string testcaseId)
        {
            try
            {
                // Looked up by project and id, so an item of any type is turned into a
                // TestCaseDto; no type check is made.
                var workItemResponse = await polarionClient.GetTrackerClient()
                    .getWorkItemByIdAsync(projectId, testcaseId);

                if (workItemResponse != null && workItemResponse.getWorkItemByIdReturn != null)
                {
                    var workItem = workItemResponse.getWorkItemByIdReturn;

                    var testcase = new TestCaseDto
                    {
                        ProjectId = projectId,
                        TestCaseId = workItem.id,
                        TestCaseName = GetPlainText(workItem.title),
                        Description = workItem.description == null ? string.Empty : GetPlainText(workItem.description.content),
                        Remark = workItem.uri,
                        Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                    };

                    // Steps are read by work item URI and numbered from 1 by GenerateTestSteps.
                    // When none are returned, TestSteps keeps the DTO's default.
                    var testStepResponse = await polarionClient.GetTestManagementClient()
                        .getTestStepsAsync(workItem.uri);

                    if (testStepResponse != null && testStepResponse.getTestStepsReturn != null)
                    {
                        var testSteps = GenerateTestSteps(testStepResponse.getTestStepsReturn);

                        testcase.TestSteps = testSteps;
                    }

                    // Each outgoing link costs one tracker request, because the linked item's type
                    // has to be read to tell requirements apart.
                    if (workItem.linkedWorkItems != null)
                    {
                        var requirementIds = new List<string>();
                        foreach (var linkedItem in workItem.linkedWorkItems)
                        {
                            var response =
                                await polarionClient.GetTrackerClient().getWorkItemByUriAsync(linkedItem.workItemURI);

                            if (response != null && response.getWorkItemByUriReturn != null)
                            {
                                var requirement = response.getWorkItemByUriReturn;

                                if (PolarionConfig.RequirementTypes.Contains(requirement.type.id))
                                {
                                    // A URI is stored rather than an id. This is the same kind of
                                    // value that UpdateRequirementsAsync compares and passes to
                                    // addLinkedItemAsync.
                                    requirementIds.Add(requirement.uri);
                                }
                            }
                        }

                        testcase.RelatedRequirementIds = requirementIds;
                    }

                    return testcase;
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryTestcaseItemAsync(projectId, testcaseId);
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Bulk variant for test cases. It finds the custom fields defined for the given types,
        /// keeps those listed in PolarionConfig.TestCaseAdditionalFields, runs the same
        /// project-and-type query as QueryRequirementItemsAsync, and maps each item through
        /// ReadTestcaseItemAsync. Partial results and retries behave as they do for requirements.
        /// </summary>
        public async Task QueryTestcaseItemsAsync(List<TestCaseDto> list, string projectId, IList<string> types)
        {
            try
            {
                var fields = PolarionConfig.TestCaseFieldsList.ToArray();

                var addFields = new List<CustomAttribute>();
                // Passing false lifts the string-only filter, so fields of any value type can be
                // chosen.
                var customFields = await QueryCustomFieldsAsync(projectId, types, false);
                if (customFields != null)
                {
                    foreach (var field in customFields)
                    {
                        // Fields are matched by Identifier against the configured list; a field
                        // defined for several types can be added more than once.
                        if (PolarionConfig.TestCaseAdditionalFields.Contains(field.Identifier))
                        {
                            addFields.Add(field);
                        }
                    }
                }

                var typesString = string.Join(" OR ", types);

                var queryString = @"project.id:" + projectId + " AND type:(" + typesString + ")";

                var workItemResponse = await polarionClient.GetTrackerClient()
                    .queryWorkItemsAsync(queryString, "title", fields);

                if (workItemResponse.queryWorkItemsReturn == null)
                {
                    return;
                }

                foreach (var workItem in workItemResponse.queryWorkItemsReturn)
                {
                    var testcase =
                        await ReadTestcaseItemAsync(addFields, fields, workItem, types, projectId);
                    if (testcase != null)
                    {
                        list.Add(testcase);
                    }
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    await QueryTestcaseItemsAsync(list, projectId, types);
                }
            }
        }

        /// <summary>
        /// Maps one work item to a TestCaseDto, using the same type and heading rules as
        /// ReadRequirementItemAsync. When the chosen extra fields include "testSteps", the steps
        /// are fetched with a hand-built SOAP request to the TrackerWebService and converted by the
        /// CustomField overload of GenerateTestSteps. Other extra fields are not read.
        /// </summary>
        private async Task<TestCaseDto> ReadTestcaseItemAsync(List<CustomAttribute> addFields, string[] fields,
            WorkItem workItem, IList<string> types, string projectId)
        {
            try
            {
                TestCaseDto testcase = null;
                var isTestCase = types.Contains(workItem.type.id);
                var isTestHeading = workItem.type.id.Equals("heading");
                if (!isTestCase || isTestHeading)
                {
                    return null;
                }

                testcase = new TestCaseDto
                {
                    ProjectId = projectId,
                    TestCaseId = workItem.id,
                    TestCaseName = GetPlainText(workItem.title),
                    Description = workItem.description == null ? string.Empty : GetPlainText(workItem.description.content),
                    Remark = workItem.uri,
                    Version = workItem.updated.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                };

                // Without extra fields the DTO is returned with only the basic properties set.
                if (addFields.Any())
                {
                    foreach (var field in addFields)
                    {
                        if (field.Identifier.Equals("testSteps"))
                        {
                            // The request is built as raw XML outside the generated tracker client
                            // and carries the static PolarionClient.SessionID.
                            var requestXmlString =
                                PolarionClientHelper.GenerateGetCustomFieldRequest(PolarionClient.SessionID,
                                    workItem.uri, field.Identifier);
                            // Trailing slashes are trimmed from the server URL, so joining it with
                            // the service path leaves exactly one slash between them.
                            var result = PolarionClientHelper.ParseGetCustomFieldResponse(
                                PolarionClientHelper.CallSoapService(
                                    polarionClient.GetServerUrl().TrimEnd('/') +
                                    "/polarion/ws/services/TrackerWebService?wsdl",
                                    requestXmlString));
                            if (result != null)
                            {
                                var testSteps = GenerateTestSteps(result);
                                testcase.TestSteps = testSteps;
                            }
                        }
                    }
                }

                return testcase;
            }
            catch (Exception ex)
            {
                // A retry re-reads only this item; the caller's loop then carries on with the
                // rest.
                if (await HasTimedOutAsync(ex))
                {
                    return await ReadTestcaseItemAsync(addFields, fields, workItem, types, projectId);
                }

                return null;
            }
        }

        /// <summary>
        /// Reads the steps of the work item with this URI and numbers them from 1. Returns null
        /// when none are returned or on failure.
        /// </summary>
        public async Task<List<TestStepDto>> QueryTestSteps(string uri)
        {
            try
            {
                var testStepResponse = await polarionClient.GetTestManagementClient().getTestStepsAsync(uri);

                if (testStepResponse != null && testStepResponse.getTestStepsReturn != null)
                {
                    return GenerateTestSteps(testStepResponse.getTestStepsReturn);
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryTestSteps(uri);
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Collects custom field definitions for each type in turn: first the defined keys, then
        /// one type request per key. With onlyStringTypes set, only fields whose value type name is
        /// exactly "string" are kept; otherwise every field is kept. The list is shared across
        /// types, so a field defined for two types appears twice. On a failure without re-login,
        /// the fields gathered so far are returned. A retry starts again from an empty list.
        /// </summary>
        private async Task<List<CustomAttribute>> QueryCustomFieldsAsync(string projectId, IList<string> types,
            bool onlyStringTypes = true)
        {
            var fields = new List<CustomAttribute>();
            try
            {
                foreach (var type in types)
                {
                    var definedKeyRes =
                        await polarionClient.GetTrackerClient().getDefinedCustomFieldKeysAsync(projectId, type);

                    if (definedKeyRes.getDefinedCustomFieldKeysReturn != null)
                    {
                        foreach (var key in definedKeyRes.getDefinedCustomFieldKeysReturn)
                        {
                            var definedTypeRes = await polarionClient.GetTrackerClient()
                                .getDefinedCustomFieldTypeAsync(projectId, type, key);

                            // Name is the value type's name as the service reports it, compared
                            // case-sensitively.
                            if (!onlyStringTypes || (definedTypeRes.getDefinedCustomFieldTypeReturn.type != null &&
                                                     definedTypeRes.getDefinedCustomFieldTypeReturn.type.Name
                                                         .Equals("string")))
                            {
                                // The arguments are the definition's name, its id and its value
                                // type name, in that order.
                                fields.Add(new CustomAttribute(definedTypeRes.getDefinedCustomFieldTypeReturn.name,
                                    definedTypeRes.getDefinedCustomFieldTypeReturn.id,
                                    definedTypeRes.getDefinedCustomFieldTypeReturn.type.Name));
                            }
                        }
                    }
                }

                return fields;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryCustomFieldsAsync(projectId, types, onlyStringTypes);
                }

                return fields;
            }
        }
        #endregion

        /// <summary>
        /// Finds items of one type in a project whose field idField has the key id. Each one is
        /// wrapped as a WorkItemArtifact with its title, id, type, project, URI, first hyperlink
        /// and, when roleId is given, the URIs of its links in that role. An empty id or idField
        /// returns an empty list without a query.
        /// </summary>
        public async Task<List<WorkItemArtifact>> QueryTestCasesAsync(string projectId, string type, string id, string idField, string roleId = null)
        {
            var list = new List<WorkItemArtifact>();
            try
            {
                if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(idField))
                {
                    return list;
                }

                // For example, projectId "P", type "t", idField "f" and id "42" give project.id:P
                // AND type:t AND f.KEY:"42". The id is quoted; the other parts are inserted as
                // given.
                var queryString = "project.id:"+projectId+" AND type:"+type+" AND "+idField+".KEY:\""+id+"\"";
                // Only these fields are requested, so other properties of the returned items stay
                // empty.
                var fields = new string[] { "title", "id", "linkedWorkItems", "hyperlinks"};
                var response = await polarionClient.GetTrackerClient().queryWorkItemsAsync(queryString, "title", fields);
                if (response != null && response.queryWorkItemsReturn != null && response.queryWorkItemsReturn.Any())
                {
                    foreach (var workItem in response.queryWorkItemsReturn)
                    {
                        var tempRequirementIds = new List<string>();
                        // Without a roleId the link list stays empty rather than holding every
                        // link.
                        if (roleId != null)
                        {
                            var linkIems = workItem.linkedWorkItems;
                            if (linkIems != null)
                            {
                                foreach (var linkItem in linkIems)
                                {
                                    // Role ids are compared case-sensitively, and links in other
                                    // roles are left out.
                                    if (roleId.Equals(linkItem.role.id))
                                    {
                                        tempRequirementIds.Add(linkItem.workItemURI);
                                    }
                                }
                            }
                        }

                        // Only the first hyperlink with a non-empty URI is kept; an empty string
                        // means there is none, as for an item without hyperlinks.
                        var tempHyperlink = string.Empty;
                        foreach (var link in workItem.hyperlinks ?? Array.Empty<Hyperlink>())
                        {
                            if (!string.IsNullOrEmpty(link.uri))
                            {
                                tempHyperlink = link.uri;
                                break;
                            }
                        }

                        list.Add(new WorkItemArtifact(workItem.title, workItem.id, type, projectId, workItem.uri, tempHyperlink, tempRequirementIds));
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await QueryTestCasesAsync(projectId, type, id, idField, roleId);
                }
            }
            return list;
        }

        /// <summary>
        /// Takes a link or URI string, works out a project id and an item id from its last path
        /// segments, and fetches the item by id rather than by URI. Returns null for an empty
        /// string, for a string without '/', when nothing is found, or on failure.
        /// </summary>
        public async Task<WorkItem> GetWorkItemByUriAsync(string uri)
        {
            try
            {
                if (!string.IsNullOrEmpty(uri))
                {
                    // A string with no '/' gives a single part and is not looked up at all.
                    var parts = uri.Split('/');
                    if (parts.Length > 1)
                    {
                        var workItemId = parts[parts.Length - 1];
                        // Stays empty when neither form below matches. In that case the whole last
                        // segment is used as the item id, with an empty project id.
                        var projectId = string.Empty;
                        // Web link form: for ".../project/P/workitem?id=X", the last segment gives
                        // X and the segment before it gives P.
                        if (workItemId.StartsWith("workitem?id="))
                        {
                            projectId = parts[parts.Length - 2];
                            workItemId = workItemId.Substring("workitem?id=".Length);
                        }

                        // Marker form: for a last segment "P${WorkItem}X", the text before the
                        // marker is the project id and the text after it is the item id. This
                        // check runs after the web form, so a web id that contains the marker is
                        // split again.
                        if (workItemId.Contains( @"${WorkItem}"))
                        {
                            var index = workItemId.IndexOf(@"${WorkItem}", StringComparison.Ordinal);
                            projectId = workItemId.Substring(0, index);
                            workItemId = workItemId.Substring(index + ("${WorkItem}").Length);
                        }

                        var response = await polarionClient.GetTrackerClient().getWorkItemByIdAsync(projectId, workItemId);
                        if (response != null && response.getWorkItemByIdReturn != null)
                        {
                            return response.getWorkItemByIdReturn;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await GetWorkItemByUriAsync(uri);
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a work item of testCaseDto.TestCaseType in the given project, with the DTO's
        /// title and, when present, its description as HTML. Returns the string the create call
        /// returns, or null on failure.
        /// </summary>
        public async Task<string> CreateTestCaseAsync(Project project, TestCaseDto testCaseDto)
        {
            try
            {
                var workItem = new WorkItem
                {
                    title = testCaseDto.TestCaseName
                };
                // An empty description leaves description unset instead of sending empty content.
                if (!string.IsNullOrEmpty(testCaseDto.Description))
                {
                    workItem.description = new Generated.Tracker.Text {content = testCaseDto.Description, type = "text/html"};
                }
                // Only id and uri are copied, because the tracker namespace has its own Project
                // type that is separate from the project service's.
                workItem.project = new Generated.Tracker.Project {id = project.id, uri = project.uri};
                workItem.type = new Generated.Tracker.EnumOptionId {id = testCaseDto.TestCaseType};
                var customFieldList = new List<Generated.Tracker.Custom>();

                var createResponse = await polarionClient.GetTrackerClient().createWorkItemAsync(workItem);

                return createResponse.createWorkItemReturn;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await CreateTestCaseAsync(project, testCaseDto);
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces a test case's steps. It reads the project's step column configuration, builds
        /// one step per DTO with the values placed in column order, and sends them all in a single
        /// call. When the configuration or the list is empty nothing is sent, and true is still
        /// returned. False comes only after a failure that does not lead to re-login.
        /// </summary>
        public async Task<bool> UpdateTestStepsAsync(string projectId, string workItemUri, List<TestStepDto> list)
        {
            try
            {
                // Stays null when the project has no step configuration, which then skips building
                // steps altogether.
                Generated.TestManagement.EnumOption[] keys = null;
                var keyResponse = await polarionClient.GetTestManagementClient().getTestStepsConfigurationAsync(projectId);
                if (keyResponse != null && keyResponse.getTestStepsConfigurationReturn != null)
                {
                    keys = keyResponse.getTestStepsConfigurationReturn;
                }

                var steps = new List<Generated.TestManagement.TestStep>();
                if (keys != null)
                {
                    // Steps keep the order of list; the DTOs' StepNumber values are not sent.
                    for (var i = 0; i < list.Count; i++)
                    {
                        var item = list[i];
                        var step = GenerateTestStep(keys, item);
                        steps.Add(step);
                    }
                }

                if (steps.Any())
                {
                    await polarionClient.GetTestManagementClient().setTestStepsAsync(workItemUri, steps.ToArray());
                }

                return true;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await UpdateTestStepsAsync(projectId, workItemUri, list); 
                }
                return false;
            }
        }

        /// <summary>
        /// Makes the item's hyperlinks match urls, taking existingUrls as the set currently on the
        /// item. Each url not in existingUrls is added with the configured hyperlink role, then
        /// each existing url not in urls is removed. Returns false at the first add or remove the
        /// server rejects, and the changes made so far stay in place. For example, urls [a,b] and
        /// existing [b,c] add a, keep b and remove c.
        /// </summary>
        public async Task<bool> UpdateHyperlinkAsync(string workItemUri, List<string> urls, List<string> existingUrls)
        {
            try
            {
                // The role comes from AldetorPolarionConfig and is used only for additions;
                // removal goes by URL alone.
                var role = new Generated.Tracker.EnumOptionId { id = AldetorPolarionConfig.HyperLinkIdentifier};
                var latestHyperlinkUrls = new List<string>();
                if (urls != null)
                {
                    foreach (var tempUri in urls)
                    {
                        if (existingUrls == null || !existingUrls.Contains(tempUri))
                        {
                            var addHyperlinkResponse = await polarionClient.GetTrackerClient().addHyperlinkAsync(workItemUri, tempUri, role);
                            if (!addHyperlinkResponse.addHyperlinkReturn)
                            {
                                return false;
                            }
                        }
                        // Every requested url is recorded, whether it was added or already
                        // present, so the removal pass keeps it.
                        latestHyperlinkUrls.Add(tempUri);
                    }
                }

                // When urls is null, nothing is recorded, so every existing url is removed.
                if (existingUrls != null)
                {
                    foreach (var tempUri in existingUrls)
                    {
                        if (!latestHyperlinkUrls.Contains(tempUri))
                        {
                            var removeHyperlinkResponse = await polarionClient.GetTrackerClient().removeHyperlinkAsync(workItemUri, tempUri);
                            if (!removeHyperlinkResponse.removeHyperlinkReturn)
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await UpdateHyperlinkAsync(workItemUri, urls, existingUrls);
                }
                return false;
            }
        }

        /// <summary>
        /// Same add-then-remove reconciliation as UpdateHyperlinkAsync, for linked work items in
        /// the configured verifies role. A null linkedRequirements removes every link listed in
        /// existingLinks.
        /// </summary>
        public async Task<bool> UpdateRequirementsAsync(string workItemUri, IList<string> linkedRequirements, List<string> existingLinks)
        {
            try
            {
                var role = new Generated.Tracker.EnumOptionId { id = AldetorPolarionConfig.VerifiesIdentifier };
                var latestTempUriList = new List<string>();
                if (linkedRequirements != null)
                {
                    foreach (var tempUri in linkedRequirements)
                    {
                        if (existingLinks == null || !existingLinks.Contains(tempUri))
                        {
                            var addLinkedItemResponse = await polarionClient.GetTrackerClient().addLinkedItemAsync(workItemUri, tempUri, role);
                            if (!addLinkedItemResponse.addLinkedItemReturn)
                            {
                                return false;
                            }
                        }
                        latestTempUriList.Add(tempUri);
                    }
                }

                if (existingLinks != null)
                {
                    foreach (var tempUri in existingLinks)
                    {
                        if (!latestTempUriList.Contains(tempUri))
                        {
                            // The role is passed on removal as well, so the removal targets a link
                            // in the verifies role.
                            var removeLinkedItemResponse = await polarionClient.GetTrackerClient().removeLinkedItemAsync(workItemUri, tempUri, role);
                            if (!removeLinkedItemResponse.removeLinkedItemReturn)
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await UpdateRequirementsAsync(workItemUri, linkedRequirements, existingLinks);
                }
                return false;
            }
        }

        /// <summary>
        /// Console diagnostic that prints how many custom field keys a type defines, then each key
        /// with its type id; the testSteps key is printed a second time. Nothing is caught, so
        /// errors reach the caller and no re-login is tried.
        /// </summary>
        public async Task QueryDefinedCustomField(string projectId, string type)
        {
            var definedKeyRes = await polarionClient.GetTrackerClient().getDefinedCustomFieldKeysAsync(projectId, type);
            Console.WriteLine("追溯项自定义字段Key列表:" + definedKeyRes.getDefinedCustomFieldKeysReturn.Length);
            foreach (var key in definedKeyRes.getDefinedCustomFieldKeysReturn)
            {
                var definedTypeRes = await polarionClient.GetTrackerClient().getDefinedCustomFieldTypeAsync(projectId, type, key);
                Console.WriteLine("追溯项自定义字段，key: " + key + "， type id:" + definedTypeRes.getDefinedCustomFieldTypeReturn.id);
                if (key.Equals("testSteps"))
                {
                    Console.WriteLine("追溯项自定义字段，key: " + key + "， type id:" + definedTypeRes.getDefinedCustomFieldTypeReturn.id);
                }
            }
        }

        /// <summary>
        /// Writes one custom field only when its current value differs. An empty identifier or URI
        /// counts as nothing to do and returns true. The values are compared with object.Equals, so
        /// the value has to match the server's value type to count as unchanged; for example, the
        /// string "1" does not equal the integer 1 and triggers a write. Returns false when the
        /// field is not found or on failure.
        /// </summary>
        public async Task<bool> UpdateCustomFieldAsync(string workItemUri, string fieldIdentifier, object fieldValue)
        {
            if (string.IsNullOrEmpty(fieldIdentifier) || string.IsNullOrEmpty(workItemUri))
            {
                return true;
            }

            try
            {
                var customFieldResponse =
                    await polarionClient.GetTrackerClient().getCustomFieldAsync(workItemUri, fieldIdentifier);
                if (customFieldResponse != null && customFieldResponse.getCustomFieldReturn != null)
                {
                    var customField = customFieldResponse.getCustomFieldReturn;
                    if (fieldValue.Equals(customField.value))
                    {
                        return true;
                    }

                    // The fetched CustomField object is sent back with only its value changed, so
                    // its key and its owning item stay as the server gave them.
                    customField.value = fieldValue;

                    await polarionClient.GetTrackerClient().setCustomFieldAsync(customField);

                    return true;
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await UpdateCustomFieldAsync(workItemUri, fieldIdentifier, fieldValue);
                }
            }

            return false;
        }

        #region Test Execution

        /// <summary>
        /// Fetches a test run by project and id. Returns null when it is missing or on failure.
        /// </summary>
        public async Task<TestRun> GetTestRunByIdAsync(string project, string id)
        {
            try
            {
                var testRunByIdResponse = await polarionClient.GetTestManagementClient().getTestRunByIdAsync(project, id);
                if (testRunByIdResponse != null && testRunByIdResponse.getTestRunByIdReturn != null)
                {
                    return testRunByIdResponse.getTestRunByIdReturn;
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await GetTestRunByIdAsync(project, id);
                }
            }

            return null;
        }

        /// <summary>
        /// Sends all the records to the run in one call. True means only that no exception was
        /// thrown.
        /// </summary>
        public async Task<bool> ExecuteTestAsync(string testrunUri, TestRecord[] testRecords)
        {
            try
            {
                await polarionClient.GetTestManagementClient().executeTestAsync(testrunUri, testRecords);
                return true;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await ExecuteTestAsync(testrunUri, testRecords);
                }
                return false;
            }
        }

        /// <summary>
        /// Read-modify-write on the run: fetches it by URI, overrides type and status only when
        /// they are non-empty, sets finishedOn, and sends the whole object back.
        /// finishedOnSpecified has to be set, or XmlSerializer leaves finishedOn out of the
        /// request.
        /// </summary>
        public async Task<bool> FinishTestRunAsync(string testrunUri, DateTime finishTime, string status, string type)
        {
            try
            {
                var getResponse = await polarionClient.GetTestManagementClient().getTestRunByUriAsync(testrunUri);
                if (!string.IsNullOrEmpty(type))
                {
                    getResponse.getTestRunByUriReturn.type = new Generated.TestManagement.EnumOptionId {id = type};
                }
                if (!string.IsNullOrEmpty(status))
                {
                    // The status is changed by setting the id on the existing status object, so
                    // the run has to already carry a status.
                    getResponse.getTestRunByUriReturn.status.id = status;
                }
                getResponse.getTestRunByUriReturn.finishedOnSpecified = true;
                getResponse.getTestRunByUriReturn.finishedOn = finishTime;
                await polarionClient.GetTestManagementClient().updateTestRunAsync(getResponse.getTestRunByUriReturn);
                return true;
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    return await FinishTestRunAsync(testrunUri, finishTime, status, type);
                }
                return false;
            }
        }

        /// <summary>
        /// Replaces the run's whole custom field array with the entries of fields, skipping the
        /// keys "id" and "title". Custom fields the run already had but that are not in fields are
        /// dropped. Nothing is fetched or sent when no entries remain.
        /// </summary>
        public async Task AddCustomFieldsToTestRunAsync(string testrunUri, Dictionary<string, string> fields)
        {
            try
            {
                var customList = new List<Generated.TestManagement.Custom>();
                foreach (var kvp in fields)
                {
                    // Keys are compared case-sensitively, so "Title" would be sent as a custom
                    // field.
                    if (kvp.Key.Equals("id") || kvp.Key.Equals("title"))
                    {
                        continue;
                    }
                    customList.Add(new Generated.TestManagement.Custom {key = kvp.Key, value = kvp.Value});
                }

                if (customList.Any())
                {
                    // The run is fetched fresh just before the update, so other changes made to it
                    // are carried into the write.
                    var getResponse = await polarionClient.GetTestManagementClient().getTestRunByUriAsync(testrunUri);
                    getResponse.getTestRunByUriReturn.customFields = customList.ToArray();
                    await polarionClient.GetTestManagementClient().updateTestRunAsync(getResponse.getTestRunByUriReturn);
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    await AddCustomFieldsToTestRunAsync(testrunUri, fields);
                }
            }
        }

        /// <summary>
        /// Uploads a local file as a run attachment named fileName, with displayName as its title.
        /// A path that does not exist is skipped silently.
        /// </summary>
        public async Task AddFileToTestRunAsAttachmentAsync(string testrunUri, string filePath, string fileName,
            string displayName)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    // The whole file is read into memory before the upload.
                    var bytes = File.ReadAllBytes(filePath);
                    await polarionClient.GetTestManagementClient()
                        .addAttachmentToTestRunAsync(testrunUri, fileName, displayName, bytes);
                }
            }
            catch (Exception ex)
            {
                if (await HasTimedOutAsync(ex))
                {
                    await AddFileToTestRunAsAttachmentAsync(testrunUri, filePath, fileName, displayName);
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds one step whose values array lines up with the configured keys by position. The
        /// "step", "description" and "expectedResult" columns get StepComment, StepDescription and
        /// ExpectedResult as HTML text. For example, keys [description, extra, expectedResult] give
        /// values [description text, null, expected text]. Columns with other ids are left null.
        /// </summary>
        private Generated.TestManagement.TestStep GenerateTestStep(Generated.TestManagement.EnumOption[] keys, TestStepDto testStepDto)
        {
            var step = new Generated.TestManagement.TestStep();

            step.values = new Generated.TestManagement.Text[keys.Length];

            for (var j = 0; j < keys.Length; j++)
            {
                var keyOption = keys[j];
                if (keyOption.id.Equals("step"))
                {
                    step.values[j] = new Generated.TestManagement.Text { type = "text/html", content = testStepDto.StepComment };
                }
                else if (keyOption.id.Equals("description"))
                {
                    step.values[j] = new Generated.TestManagement.Text { type = "text/html", content = testStepDto.StepDescription };
                }
                else if (keyOption.id.Equals("expectedResult"))
                {
                    step.values[j] = new Generated.TestManagement.Text { type = "text/html", content = testStepDto.ExpectedResult };
                }
            }

            return step;
        }

        /// <summary>
        /// Converts server steps to DTOs by pairing each step's values with the keys by index, so
        /// values[i] belongs to keys[i]. Empty contents become null and the rest are trimmed.
        /// Columns with other ids are ignored.
        /// </summary>
        private List<TestStepDto> GenerateTestSteps(Generated.TestManagement.TestSteps testSteps)
        {
            var testStepDtoList = new List<TestStepDto>();

            foreach (var step in testSteps.steps)
            {
                var testStepDto = new TestStepDto();

                for (var i = 0; i < testSteps.keys.Count(); i++)
                {
                    var key = testSteps.keys[i].id;
                    var text = string.IsNullOrEmpty(step.values[i].content) ? null : step.values[i].content.Trim();

                    // StepNumber is the 1-based position in the output, so the third step gets
                    // "3". It is set on every key pass, but always to the same value, because the
                    // list only grows after the inner loop.
                    testStepDto.StepNumber = (testStepDtoList.Count + 1).ToString();

                    if (key.Equals("description"))
                    {
                        testStepDto.StepDescription = text;
                    }
                    else if (key.Equals("expectedResult"))
                    {
                        testStepDto.ExpectedResult = text;
                    }
                    else if (key.Equals("step"))
                    {
                        testStepDto.StepComment = text;
                    }
                }

                testStepDtoList.Add(testStepDto);
            }

            return testStepDtoList;
        }

        /// <summary>
        /// Same conversion for steps read as a raw custom field. The field's value is cast to the
        /// test management TestSteps type; any other value type throws InvalidCastException, which
        /// makes ReadTestcaseItemAsync return null for that item.
        /// </summary>
        private List<TestStepDto> GenerateTestSteps(Generated.Tracker.CustomField customField)
        {
            var testStepDtoList = new List<TestStepDto>();
            var steps = (Generated.TestManagement.TestSteps) customField.value;
            foreach (var step in steps.steps)
            {
                var testStepDto = new TestStepDto();

                for (var i = 0; i < steps.keys.Count(); i++)
                {
                    var key = steps.keys[i].id;

                    var text = string.IsNullOrEmpty(step.values[i].content) ? null : step.values[i].content.Trim();
                    testStepDto.StepNumber = (testStepDtoList.Count + 1).ToString();

                    if (key.Equals("description"))
                    {
                        testStepDto.StepDescription = text;
                    }
                    else if (key.Equals("expectedResult"))
                    {
                        testStepDto.ExpectedResult = text;
                    }
                    else if (key.Equals("step"))
                    {
                        testStepDto.StepComment = text;
                    }
                }

                testStepDtoList.Add(testStepDto);
            }

            return testStepDtoList;
        }

        /// <summary>
        /// Turns a custom field value into display text according to its runtime type: DateTime by
        /// fieldType, Text by its content, XmlNode arrays by the inner text of their elements, enum
        /// options by id, float and int in invariant culture, and enum option arrays joined with ",
        /// ". Anything else uses ToString, and null gives null. An exception is printed to the
        /// console and yields null.
        /// </summary>
        private string GetValue(object customValue, string fieldType)
        {
            try
            {
                // "time" gives UTC HH:mm:ss, "date" gives the local yyyy-MM-dd, and any other or
                // empty fieldType gives the local date and time.
                if (customValue is DateTime)
                {
                    var date = (DateTime)customValue;
                    if (!string.IsNullOrEmpty(fieldType))
                    {
                        if (fieldType == "time")
                        {
                            // Time-only values are shown in UTC while dates use local time; for
                            // example, 10:00 local at UTC+2 shows as "08:00:00".
                            return date.ToUniversalTime().ToString("HH:mm:ss");
                        }
                        if (fieldType == "date")
                        {
                            return date.ToLocalTime().ToString("yyyy-MM-dd");
                        }
                    }
                    return date.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (customValue is Generated.Tracker.Text txt)
                {
                    return txt.content;
                }

                if (customValue is XmlNode[] nodes)
                {
                    var content = string.Empty;
                    foreach (var node in nodes)
                    {
                        // Text nodes and other non-element nodes at the top level are skipped;
                        // only element text is concatenated.
                        if (node is XmlElement)
                        {
                            content += node.InnerText;
                        }
                    }

                    return content;
                }

                if (customValue is Generated.TestManagement.EnumOptionId blah)
                {
                    return blah.id;
                }

                if (customValue is float)
                {
                    var val = (float)customValue;
                    return val.ToString(CultureInfo.InvariantCulture);
                }

                if (customValue is int)
                {
                    var val = (int)customValue;
                    return val.ToString(CultureInfo.InvariantCulture);
                }

                if (customValue is Generated.TestManagement.EnumOptionId[] array)
                {
                    // For example, options with ids a and b give "a, b".
                    return string.Join(", ", array.Select(o => o.id));
                }

                return customValue == null ? null : customValue.ToString();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.ToString());
            }

            return null;
        }

        /// <summary>
        /// Builds a browser link to the item in the Polarion web UI, using the item's own project
        /// id when it has one and the given projectId otherwise. A null work item gives an empty
        /// string.
        /// </summary>
        private string GetTraceItemURL(WorkItem workItem,string projectId)
        {
            var url = string.Empty;
            var tempProjectId = projectId;
            if (workItem != null)
            {
                if (workItem.project != null)
                {
                    tempProjectId = workItem.project.id;
                }
                url = polarionClient.GetServerUrl().TrimEnd('/') + "/polarion/#/project/" + tempProjectId + "/workitem?id=" +
                      workItem.id;
            }

            return url;
        }

        /// <summary>
        /// Strips every tag, then decodes HTML entities. Null or empty input gives an empty string.
        /// </summary>
        private string GetPlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }

            // The non-greedy pattern lets a tag span newlines and stops at the first '>'. For
            // example, "<p>a &amp; b</p>" becomes "a & b".
            return HttpUtility.HtmlDecode(Regex.Replace(html, @"<(.|\n)*?>", string.Empty));
        }

        /// <summary>
        /// Parses a time string and returns it in UTC. Empty input returns the current local time
        /// without conversion.
        /// </summary>
        public DateTime ReadTime(string time)
        {
            DateTime result = DateTime.Now;
            if (!string.IsNullOrEmpty(time))
            {
                try
                {
                     // A string that does not parse leaves result at DateTime.MinValue, and that
                     // value is converted instead. A parsed value with no offset is treated as
                     // local time by ToUniversalTime.
                     DateTime.TryParse(time, out result);
                     return result.ToUniversalTime();
                }
                catch (ArgumentOutOfRangeException)
                {
                    //  ignored
                }
            }

            return result;
        }

        /// <summary>
        /// Console check of QueryProjectsAsync: walks the group tree from a fixed root group URI
        /// and prints each project's id and name. Being async void, it cannot be awaited by its
        /// caller.
        /// </summary>
        public async void test()
        { 
            var projectList = new List<Project>();
            var groupList = new List<string>();
            
            await QueryProjectsAsync("subterra:data-service:objects:/default/${ProjectGroup}Group", projectList, groupList);

            foreach (var project in projectList)
            {
                Console.WriteLine(project.id);
                Console.WriteLine(project.name);
            }
        }
    }
}
