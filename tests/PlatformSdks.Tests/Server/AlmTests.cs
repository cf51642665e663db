/*
 * Runs the SDK's ALM calls against the stub platform server that the collection fixture starts
 * once and shares with every test in the collection. Each test asks the fixture for a freshly
 * logged-in SDK. The session ID lives in a static property of the client, so a test reads it right
 * after its own login. PostAsync sends SOAP by hand to check or disturb server state behind the
 * SDK's back. Commit tests write case files into the fixture's temporary folder. The server keeps
 * what one test creates or changes for the rest of the collection, so the lock test releases its
 * lock before it ends.
 */
using System.Text;
using System.Xml.Linq;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.Client;
using PlatformSdks.Platform.Polarion.Client;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using Xunit;

namespace PlatformSdks.Tests.Server;

/// <summary>The ALM jobs of the SDK against stubs/PlatformServer: session, projects, work items.</summary>
[Collection("PlatformServer")]
public class AlmTests
{
    /// <summary>
    /// One instance for the whole collection: the server process and its temporary folder outlive
    /// each test.
    /// </summary>
    private readonly PlatformServerFixture _server;

    public AlmTests(PlatformServerFixture server) => _server = server;

    /// <summary>
    /// The string is not interpolated, so the dollar-brace text is kept literally. For example,
    /// Uri("DRV-4") ends in "DRV${WorkItem}DRV-4", the form in which the server names work items in
    /// RequirementId remarks and links.
    /// </summary>
    private static string Uri(string id) => "subterra:data-service:objects:/default/DRV${WorkItem}" + id;

    [Fact]
    public async Task Login_WithWrongPassword_IsRefused()
    {
        // Sdk() gives an SDK that has not logged in yet, so this login attempt alone decides the
        // result.
        var result = await _server.Sdk().LoginAsync(_server.Url, PlatformServerFixture.User, "wrong");

        Assert.False(result.Success);
    }

    [Fact]
    public async Task Logout_EndsTheSession()
    {
        var sdk = await _server.LoggedInAsync();
        // SessionID is static and is overwritten by every login, so it must be captured before
        // anything else logs in.
        var session = AldetorPolarionClient.SessionID;

        // Only after a successful logout is the captured ID expected to be unknown to the server.
        Assert.True((await sdk.LogoutAsync()).Success);

        // The server no longer knows the session.
        var reply = await PostAsync("SessionWebService", session, "<hasSubject xmlns='http://ws.polarion.com/SessionWebService-impl'/>");
        // The reply element is matched by local name, so the namespace prefix the server writes
        // does not matter; "false" means the session has no subject.
        Assert.Equal("false", reply.Descendants().Single(e => e.Name.LocalName == "hasSubjectReturn").Value);
    }

    /// <summary>A SOAP call made by hand, with the given session.</summary>
    private async Task<XDocument> PostAsync(string service, string session, string body)
    {
        // The session goes into a sessionID header in the session namespace, and the body is
        // inserted verbatim, so callers pass complete, already-namespaced XML.
        var request = "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/'><soap:Header><sessionID xmlns='http://ws.polarion.com/session'>"
            + session + "</sessionID></soap:Header><soap:Body>" + body + "</soap:Body></soap:Envelope>";
        using var http = new HttpClient();
        // Every service lives under /polarion/ws/services/ plus its name; the envelope is sent as
        // UTF-8 text/xml.
        var reply = await http.PostAsync(_server.Url + "/polarion/ws/services/" + service, new StringContent(request, Encoding.UTF8, "text/xml"));
        // The whole reply is parsed; a reply that is not XML makes Parse throw and fails the test.
        return XDocument.Parse(await reply.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task EndedSession_IsRenewedByLoggingInAgain()
    {
        var sdk = await _server.LoggedInAsync();
        var session = AldetorPolarionClient.SessionID;
        // Ending the session directly leaves the SDK holding a stale ID that only the server knows
        // is dead.
        await PostAsync("SessionWebService", session, "<endSession xmlns='http://ws.polarion.com/SessionWebService-impl'/>");

        // The server refuses the old session with "Not authorized."; the SDK logs in again and repeats the call.
        var users = await sdk.GetProjectUsersAsync(PlatformServerFixture.Project);

        // Two users can come back only if the retried call succeeded after the refusal.
        Assert.Equal(2, users.Count);
        // The retry stored a new session ID, which shows a second login really took place.
        Assert.NotEqual(session, AldetorPolarionClient.SessionID);
    }

    [Fact]
    public async Task GetProjects_WalksTheGroups_AndProjectUsersAreListed()
    {
        var sdk = await _server.LoggedInAsync();

        var projects = await sdk.GetProjectsAsync();
        var users = await sdk.GetProjectUsersAsync(PlatformServerFixture.Project);

        // Order() sorts the IDs, so the check holds whatever order the group walk returns projects
        // in.
        Assert.Equal(new[] { "BENCH", "DRV" }, projects.Select(p => p.ProjectId).Order());
        Assert.Equal("Drive Control Tests", projects.Single(p => p.ProjectId == "DRV").Name);
        // Users are compared in the order returned, so the server's order is part of the contract
        // here.
        Assert.Equal(new[] { "Alice Tester", "Bob Engineer" }, users.Select(u => u.UserName));
    }

    [Fact]
    public async Task TestcaseTypesAndCustomFields_ComeWithTheirEnumOptions()
    {
        var sdk = await _server.LoggedInAsync();

        var types = await sdk.GetTestcaseTypesAsync(PlatformServerFixture.Project);
        var fields = await sdk.GetTestcaseCustomFieldsAsync(PlatformServerFixture.Project, "testcase");

        // Types keep the server's order; "testcase" comes first.
        Assert.Equal(new[] { "testcase", "hiltestcase", "manualtestcase" }, types.Select(t => t.TestCaseTypeId));
        var level = fields.Single(f => f.Id == "testLevel");
        Assert.True(level.Required);
        Assert.Equal("EnumOptionId", level.Type);
        // Options under the type-prefixed id, then under the bare enum id, then the project users.
        Assert.Equal(new[] { "unit", "system" }, level.Enums.Select(e => e.Id));
        // testEnvironment has options even though it is not the field checked above for the
        // prefixed-id lookup.
        Assert.Equal(new[] { "hil", "vehicle" }, fields.Single(f => f.Id == "testEnvironment").Enums.Select(e => e.Id));
        // Options of editingUser are the project users' IDs, which are the same two users listed
        // by GetProjectUsersAsync.
        Assert.Equal(new[] { "alice", "bob" }, fields.Single(f => f.Id == "editingUser").Enums.Select(e => e.Id));
        Assert.Equal("string", fields.Single(f => f.Id == "precondition").Type);
    }

    [Fact]
    public async Task TestcaseTypeWithoutCustomFields_HasAnEmptyList()
    {
        var sdk = await _server.LoggedInAsync();

        // A type with no custom fields yields an empty list, not null; Assert.Empty would fail on
        // null.
        Assert.Empty(await sdk.GetTestcaseCustomFieldsAsync(PlatformServerFixture.Project, "manualtestcase"));
    }

    [Fact]
    public async Task GetRequirements_AndTheirLinkedTestcases()
    {
        var sdk = await _server.LoggedInAsync();

        var requirements = await sdk.GetRequirementsAsync(PlatformServerFixture.Project);
        var linked = await sdk.GetLinkedTestcasesAsync(PlatformServerFixture.Project, "DRV-1");

        // Headings and test cases are left out; the server sorts by title.
        Assert.Equal(new[] { "DRV-1", "DRV-2", "DRV-5" }, requirements.Select(r => r.RequirementId));
        // Remark carries the full work-item URI, not the bare ID.
        Assert.Equal(Uri("DRV-1"), requirements[0].Remark);
        Assert.Equal("Start within 200 ms", linked.Single(t => t.TestCaseId == "DRV-4").TestCaseName);
    }

    [Fact]
    public async Task RequirementWithoutLinkedTestcases_HasAnEmptyList()
    {
        var sdk = await _server.LoggedInAsync();

        Assert.Empty(await sdk.GetLinkedTestcasesAsync(PlatformServerFixture.Project, "DRV-5"));
    }

    [Fact]
    public async Task PolarionPath_GetRequirements_TakesTheConfiguredTypes()
    {
        // Platform code 1 selects a different SDK from the fixture's default ClientFramework code
        // 3.
        var sdk = await _server.LoggedInAsync(1);

        var requirements = await sdk.GetRequirementsAsync(PlatformServerFixture.Project);

        // Its types come from its configuration ("requirement", "userstory"), not from the server.
        Assert.Equal(new[] { "DRV-1" }, requirements.Select(r => r.RequirementId));
    }

    [Fact]
    public async Task GetTestcase_ReadsStepsFieldsAndLinks()
    {
        var sdk = await _server.LoggedInAsync();

        var testcase = await sdk.GetTestcaseAsync(PlatformServerFixture.Project, "DRV-4");

        Assert.Equal("Start within 200 ms", testcase.TestCaseName);
        Assert.Equal("testcase", testcase.TestCaseType);
        Assert.Equal("alice", testcase.Assignee);
        Assert.Equal(new[] { "Send the start request", "Measure the time to speed" }, testcase.TestSteps.Select(s => s.StepDescription));
        Assert.Equal("Less than 200 ms", testcase.TestSteps[1].ExpectedResult);
        Assert.Equal("system", testcase.CustomFields.Single(f => f.Id == "testLevel").Value);
        Assert.Equal("Ignition on", testcase.CustomFields.Single(f => f.Id == "precondition").Value);
        // Related requirements hold URIs, so they are compared with Uri(...) and not with "DRV-1".
        Assert.Equal(new[] { Uri("DRV-1") }, testcase.RelatedRequirementIds);
        Assert.Equal(new[] { "https://docs.example.invalid/start" }, testcase.Hyperlink);
    }

    [Fact]
    public async Task CommitProject_CreatesANewTestcase()
    {
        var sdk = await _server.LoggedInAsync();
        // An empty ID and URI in the file make the commit create a new work item and not update
        // one.
        var file = WriteCase("", "", "Over-temperature stop", "Cuts the current when hot.", "https://docs.example.invalid/hot", Uri("DRV-2"),
            ("Heat the stator to 155 °C", "The current is cut"));

        var result = await sdk.CommitProjectAsync(new CommitProjectRequest { ProjectId = "DRV", TestCaseList = new List<string> { file } });

        Assert.True(result.Success, result.Message);
        // One file committed gives exactly one entry in result.List.
        var created = Assert.Single(result.List);
        // The server assigns the ID, and Remark is that ID's URI, e.g. a new "DRV-7" gives
        // Uri("DRV-7").
        Assert.Equal(Uri(created.TestCaseId), created.Remark);
        var testcase = await sdk.GetTestcaseAsync("DRV", created.TestCaseId);
        Assert.Equal("Over-temperature stop", testcase.TestCaseName);
        Assert.Equal("Cuts the current when hot.", testcase.Description);
        Assert.Equal("Heat the stator to 155 °C", Assert.Single(testcase.TestSteps).StepDescription);
        // "unit" comes from the file's testLevel field; the "Bench powered" precondition is not
        // checked here.
        Assert.Equal("unit", testcase.CustomFields.Single(f => f.Id == "testLevel").Value);
        Assert.Equal(new[] { Uri("DRV-2") }, testcase.RelatedRequirementIds);
        Assert.Equal(new[] { "https://docs.example.invalid/hot" }, testcase.Hyperlink);
    }

    [Fact]
    public async Task CommitProject_CreatesATestcaseWhoseFileHasNoPlatformInfo()
    {
        var sdk = await _server.LoggedInAsync();
        // A GUID name keeps files from clashing in the shared temporary folder.
        var file = Path.Combine(_server.Temp, Guid.NewGuid().ToString("N") + ".cas");
        // Only a TestSteps element, with no AttachedFields, so the file carries no ID, name or
        // links.
        new XElement("TestCase", new XElement("TestSteps")).Save(file);

        var result = await sdk.CommitProjectAsync(new CommitProjectRequest { ProjectId = "DRV", TestCaseList = new List<string> { file } });

        // Its hyperlink list is empty, so the created case comes back with none.
        Assert.True(result.Success, result.Message);
        // Hyperlink is an empty list, not null, on a case created from such a file.
        Assert.Empty(Assert.Single(result.List).Hyperlink);
    }

    [Fact]
    public async Task CommitProject_UpdatesAChangedTestcase()
    {
        var sdk = await _server.LoggedInAsync();
        var first = await sdk.CommitProjectAsync(new CommitProjectRequest
        {
            ProjectId = "DRV",
            TestCaseList = new List<string> { WriteCase("", "", "Restart", "Old text.", "https://docs.example.invalid/a", Uri("DRV-1"), ("Start", "Runs")) }
        });
        // The ID the server assigned to the created case is reused so the second commit targets
        // it.
        var id = first.List.Single().TestCaseId;
        // Carrying ID and URI turns the second commit into an update; its two steps replace the
        // single "Start" step.
        var changed = WriteCase(id, Uri(id), "Restart", "New text.", "https://docs.example.invalid/b", Uri("DRV-2"), ("Stop", "Stands"), ("Start again", "Runs again"));

        var result = await sdk.CommitProjectAsync(new CommitProjectRequest { ProjectId = "DRV", TestCaseList = new List<string> { changed } });

        Assert.True(result.Success, result.Message);
        var testcase = await sdk.GetTestcaseAsync("DRV", id);
        Assert.Equal("New text.", testcase.Description);
        // Steps are replaced as a whole, in file order.
        Assert.Equal(new[] { "Stop", "Start again" }, testcase.TestSteps.Select(s => s.StepDescription));
        // The requirement links are replaced by the file's; hyperlinks are added.
        Assert.Equal(new[] { Uri("DRV-2") }, testcase.RelatedRequirementIds);
        // The old hyperlink "a" is kept and "b" is added after it.
        Assert.Equal(new[] { "https://docs.example.invalid/a", "https://docs.example.invalid/b" }, testcase.Hyperlink);
    }

    [Fact]
    public async Task EditingUser_IsLockedAndReleased()
    {
        var sdk = await _server.LoggedInAsync();

        // A non-empty UserId sets the editingUser field as a lock; an empty one releases it.
        var locked = await sdk.UpdateEditingUserIdAsync(new EditingUserDto { ProjectId = "DRV", TestCaseId = "DRV-4", UserId = "bob" });
        var whileLocked = await sdk.GetTestcaseAsync("DRV", "DRV-4");
        var released = await sdk.UpdateEditingUserIdAsync(new EditingUserDto { ProjectId = "DRV", TestCaseId = "DRV-4", UserId = "" });
        var afterRelease = await sdk.GetTestcaseAsync("DRV", "DRV-4");

        Assert.True(locked.Success && released.Success);
        Assert.Equal("bob", whileLocked.CustomFields.Single(f => f.Id == "editingUser").Value);
        // The check passes whether the release removes the field or leaves it empty.
        Assert.DoesNotContain(afterRelease.CustomFields, f => f.Id == "editingUser" && !string.IsNullOrEmpty(f.Value));
        // The lock leaves the other fields as they were.
        Assert.Equal("Ignition on", afterRelease.CustomFields.Single(f => f.Id == "precondition").Value);
    }

    [Fact]
    public async Task UploadTestReport_AttachesTheFileToAnExistingTestRunOnly()
    {
        var sdk = await _server.LoggedInAsync();
        var report = Path.Combine(_server.Temp, "report.html");
        File.WriteAllText(report, "<html>passed</html>");

        var uploaded = await sdk.UploadTestReportAsync(new TestReportDto { projectId = "DRV", taskId = "DRV-RUN-1", filePath = report, fileName = "report.html", displayName = "Report" });
        // DRV-RUN-9 is not a test run on the server, so the same upload must fail there.
        var missing = await sdk.UploadTestReportAsync(new TestReportDto { projectId = "DRV", taskId = "DRV-RUN-9", filePath = report, fileName = "report.html", displayName = "Report" });

        Assert.True(uploaded.Success, uploaded.Message);
        Assert.False(missing.Success);
    }

    [Fact]
    public async Task PolarionPath_ReadsTestStepsWithTheHandBuiltGetCustomFieldCall()
    {
        // The SDK is not needed afterwards; the login only sets the static
        // PolarionClient.SessionID used just below.
        await _server.LoggedInAsync(1);

        var request = PolarionClientHelper.GenerateGetCustomFieldRequest(PolarionClient.SessionID, Uri("DRV-4"), "testSteps");
        // The request goes to the TrackerWebService address with ?wsdl and is parsed by the
        // helper, not by generated proxies.
        var field = PolarionClientHelper.ParseGetCustomFieldResponse(
            PolarionClientHelper.CallSoapService(_server.Url + "/polarion/ws/services/TrackerWebService?wsdl", request));

        Assert.Equal(Uri("DRV-4"), field.parentItemURI);
        var steps = Assert.IsType<TestSteps>(field.value);
        // The keys give the column order of each step's values.
        Assert.Equal(new[] { "step", "description", "expectedResult" }, steps.keys.Select(k => k.id));
        // steps[1] is the second step; values[1] lines up with keys[1], "description", so it gives
        // that step's description.
        Assert.Equal("Measure the time to speed", steps.steps[1].values[1].content);
    }

    /// <summary>A local test-case file as the program writes it.</summary>
    private string WriteCase(string id, string uri, string name, string description, string hyperlink, string requirement, params (string Text, string Expectation)[] steps)
    {
        // Mirrors the program's case file: each step is a StepTreeItem with Id "Group", its Text,
        // and Content/Expectation; TestCaseInfo and two custom fields sit under AttachedFields.
        var doc = new XElement("TestCase",
            new XElement("TestSteps", steps.Select(s => new XElement("StepTreeItem", new XElement("Id", "Group"), new XElement("Text", s.Text), new XElement("Content", new XElement("Expectation", s.Expectation))))),
            new XElement("AttachedFields",
                new XElement("TestCaseInfo", new XElement("TestCaseId", id), new XElement("TestCaseUri", uri), new XElement("TestCaseName", name),
                    new XElement("TestCaseTypeId", "testcase"), new XElement("TestCaseDescription", description), new XElement("HyperLink", hyperlink),
                    new XElement("RelatedRequirements", new XElement("string", requirement))),
                new XElement("CustomField", new XElement("Id", "testLevel"), new XElement("Name", "Test Level"), new XElement("Type", "EnumOptionId"), new XElement("Value", "unit")),
                new XElement("CustomField", new XElement("Id", "precondition"), new XElement("Name", "Precondition"), new XElement("Type", "string"), new XElement("Value", "Bench powered"))));
        // A GUID file name, so cases written by different tests never overwrite each other.
        var path = Path.Combine(_server.Temp, Guid.NewGuid().ToString("N") + ".cas");
        doc.Save(path);
        // The caller passes this path in CommitProjectRequest.TestCaseList.
        return path;
    }
}
