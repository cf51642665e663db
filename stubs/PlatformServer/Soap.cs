// Stands in for the ALM platform's SOAP web services (Polarion's SessionWebService,
// ProjectWebService, TrackerWebService and TestManagementWebService), answering the operations the
// SDK calls with the element names and namespaces its generated clients read.
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace PlatformServer;

public class SoapFault : Exception { public SoapFault(string message) : base(message) { } }

public static class Soap
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";
    static readonly XNamespace SessionNs = "http://ws.polarion.com/session";
    static readonly XNamespace Ty = "http://ws.polarion.com/types";
    static readonly XNamespace Tr = "http://ws.polarion.com/TrackerWebService-types";
    static readonly XNamespace Pr = "http://ws.polarion.com/ProjectWebService-types";
    static readonly XNamespace Tm = "http://ws.polarion.com/TestManagementWebService-types";
    static readonly Dictionary<XNamespace, string> Prefixes = new() { [Xsi] = "xsi", [Xsd] = "xsd", [Ty] = "ty", [Tr] = "tr", [Pr] = "pr", [Tm] = "tm" };

    public static async Task Handle(HttpContext context, string service, Store store)
    {
        var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
        var op = request.Root.Element(Env + "Body").Elements().First();
        var session = request.Root.Element(Env + "Header")?.Element(SessionNs + "sessionID")?.Value;
        XNamespace impl = "http://ws.polarion.com/" + service + "-impl";
        var body = new XElement(impl + (op.Name.LocalName + "Response"));
        var header = new XElement(Env + "Header");
        XElement content;
        try
        {
            lock (store)
            {
                if (service == "SessionWebService")
                {
                    Session(store, op, session, impl, body, header);
                }
                else
                {
                    // Every call after login must carry a live session id, as on the platform.
                    if (session == null || !store.Sessions.Contains(session)) { throw new SoapFault("Not authorized."); }
                    switch (service)
                    {
                        case "ProjectWebService": ProjectService(store, op, impl, body); break;
                        case "TrackerWebService": Tracker(store, op, impl, body); break;
                        case "TestManagementWebService": TestManagement(store, op, impl, body); break;
                        default: throw new SoapFault("Unknown service " + service);
                    }
                }
            }
            content = body;
        }
        catch (SoapFault fault)
        {
            context.Response.StatusCode = 500;
            content = new XElement(Env + "Fault", new XElement("faultcode", "soapenv:Server"), new XElement("faultstring", fault.Message));
        }
        var envelope = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Env),
            Prefixes.Select(p => new XAttribute(XNamespace.Xmlns + p.Value, p.Key.NamespaceName)));
        if (header.HasElements) { envelope.Add(header); }
        envelope.Add(new XElement(Env + "Body", content));
        context.Response.ContentType = "text/xml; charset=utf-8";
        await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
    }

    // ---- request reading ----

    static XElement Arg(XElement op, string name) => op.Elements().FirstOrDefault(e => e.Name.LocalName == name && e.Attribute(Xsi + "nil")?.Value != "true");

    static string Str(XElement op, string name) => Arg(op, name)?.Value;

    static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(c => c.Name.LocalName == name);

    static IEnumerable<XElement> Children(XElement e, string name) => e?.Elements().Where(c => c.Name.LocalName == name) ?? Enumerable.Empty<XElement>();

    /// <summary>A custom value as sent: its xsi:type names the kind.</summary>
    static FieldValue ReadValue(XElement value)
    {
        if (value == null || value.Attribute(Xsi + "nil")?.Value == "true") { return null; }
        var type = value.Attribute(Xsi + "type")?.Value;
        type = type?.Substring(type.IndexOf(':') + 1);
        switch (type)
        {
            case "EnumOptionId": return new FieldValue { Kind = "enum", Text = Child(value, "id")?.Value };
            case "ArrayOfEnumOptionId": return new FieldValue { Kind = "enums", Text = string.Join(", ", value.Elements().Select(e => Child(e, "id")?.Value)) };
            case "Text": return new FieldValue { Kind = "text", Text = Child(value, "content")?.Value };
            case "int": case "integer": return new FieldValue { Kind = "int", Text = value.Value };
            case "float": case "double": return new FieldValue { Kind = "float", Text = value.Value };
            case "boolean": return new FieldValue { Kind = "bool", Text = value.Value };
            case "date": return new FieldValue { Kind = "date", Text = value.Value };
            case "dateTime": return new FieldValue { Kind = "datetime", Text = value.Value };
            default: return Child(value, "id") != null ? new FieldValue { Kind = "enum", Text = Child(value, "id").Value } : new FieldValue { Kind = "string", Text = value.Value };
        }
    }

    // ---- answer writing ----

    static XElement Ret(XNamespace impl, XElement op, object content) => new XElement(impl + (op.Name.LocalName + "Return"), content);

    static XElement Id(XName name, XNamespace ns, string id) => new XElement(name, new XElement(ns + "id", id));

    static XElement[] TextParts(string content) =>
        new[] { new XElement(Ty + "type", "text/html"), new XElement(Ty + "content", content), new XElement(Ty + "contentLossy", "false") };

    static XElement UserX(XName name, User user) =>
        new XElement(name, new XAttribute("uri", "subterra:data-service:objects:/default/${User}" + user.Id), new XElement(Pr + "id", user.Id), new XElement(Pr + "name", user.Name));

    static XElement ProjectX(XName name, Project project) =>
        new XElement(name, new XAttribute("uri", project.Uri), new XElement(Pr + "id", project.Id), new XElement(Pr + "name", project.Name), new XElement(Pr + "projectGroupURI", project.Group));

    static XElement ValueX(XName name, FieldValue value)
    {
        string T(XNamespace ns, string local) => Prefixes[ns] + ":" + local;
        var e = new XElement(name);
        switch (value.Kind)
        {
            case "enum": e.Add(new XAttribute(Xsi + "type", T(Tr, "EnumOptionId")), new XElement(Tr + "id", value.Text)); break;
            case "enums":
                e.Add(new XAttribute(Xsi + "type", T(Tr, "ArrayOfEnumOptionId")));
                foreach (var id in (value.Text ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)) { e.Add(Id(Tr + "EnumOptionId", Tr, id)); }
                break;
            case "text": e.Add(new XAttribute(Xsi + "type", T(Ty, "Text")), TextParts(value.Text)); break;
            case "int": e.Add(new XAttribute(Xsi + "type", T(Xsd, "int")), value.Text); break;
            case "float": e.Add(new XAttribute(Xsi + "type", T(Xsd, "float")), value.Text); break;
            case "bool": e.Add(new XAttribute(Xsi + "type", T(Xsd, "boolean")), value.Text); break;
            case "date": e.Add(new XAttribute(Xsi + "type", T(Xsd, "date")), value.Text); break;
            case "datetime": e.Add(new XAttribute(Xsi + "type", T(Xsd, "dateTime")), value.Text); break;
            default: e.Add(new XAttribute(Xsi + "type", T(Xsd, "string")), value.Text); break;
        }
        return e;
    }

    static XElement LinkX(XName name, string uri, string role) =>
        new XElement(name, Id(Tr + "role", Tr, role), new XElement(Tr + "suspect", "false"), new XElement(Tr + "workItemURI", uri));

    /// <summary>A work item with its members in the generated class's order; fields, when given, limit them.</summary>
    static XElement WorkItemX(Store store, XName name, WorkItem w, string[] fields = null)
    {
        bool F(string f) => fields == null || fields.Length == 0 || fields.Contains(f);
        var e = new XElement(name, new XAttribute("uri", w.Uri));
        if (F("assignee") && w.Assignees.Count > 0) { e.Add(new XElement(Tr + "assignee", w.Assignees.Select(store.UserOf).Where(u => u != null).Select(u => UserX(Pr + "User", u)))); }
        if (F("description") && w.Description != null) { e.Add(new XElement(Tr + "description", TextParts(w.Description))); }
        if (F("hyperlinks") && w.Hyperlinks.Count > 0) { e.Add(new XElement(Tr + "hyperlinks", w.Hyperlinks.Select(h => new XElement(Tr + "Hyperlink", Id(Tr + "role", Tr, h.Role), new XElement(Tr + "uri", h.Uri))))); }
        if (F("id")) { e.Add(new XElement(Tr + "id", w.Id)); }
        if (F("linkedWorkItems") && w.Links.Count > 0) { e.Add(new XElement(Tr + "linkedWorkItems", w.Links.Select(l => LinkX(Tr + "LinkedWorkItem", l.Uri, l.Role)))); }
        var derived = store.WorkItems.SelectMany(o => o.Links.Where(l => l.Uri == w.Uri).Select(l => (o.Uri, l.Role))).ToList();
        if (F("linkedWorkItemsDerived") && derived.Count > 0) { e.Add(new XElement(Tr + "linkedWorkItemsDerived", derived.Select(d => LinkX(Tr + "LinkedWorkItem", d.Uri, d.Role)))); }
        var project = store.ProjectOf(w.Project);
        if (F("project") && project != null) { e.Add(ProjectX(Tr + "project", project)); }
        if (F("title")) { e.Add(new XElement(Tr + "title", w.Title)); }
        if (F("type")) { e.Add(Id(Tr + "type", Tr, w.Type)); }
        if (F("updated")) { e.Add(new XElement(Tr + "updated", w.Updated.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"))); }
        if (F("customFields") && w.Values.Count > 0)
        {
            e.Add(new XElement(Tr + "customFields", w.Values.Where(v => v.Value != null).Select(v => new XElement(Tr + "Custom", new XElement(Tr + "key", v.Key), ValueX(Tr + "value", v.Value)))));
        }
        return e;
    }

    static XElement StepsX(XName name, WorkItem w) =>
        new XElement(name,
            new XElement(Tm + "keys", w.StepKeys.Select(k => Id(Tr + "EnumOptionId", Tr, k))),
            new XElement(Tm + "steps", w.Steps.Select(s => new XElement(Tm + "TestStep", new XElement(Tm + "values", s.Select(v => new XElement(Ty + "Text", TextParts(v))))))));

    // ---- services ----

    static void Session(Store store, XElement op, string session, XNamespace impl, XElement body, XElement header)
    {
        switch (op.Name.LocalName)
        {
            case "logIn":
                var user = store.UserOf(Str(op, "userName"));
                if (user == null || user.Password != Str(op, "password")) { throw new SoapFault("Authentication failed. Invalid username or password."); }
                var id = Guid.NewGuid().ToString("N");
                store.Sessions.Add(id);
                header.Add(new XElement(SessionNs + "sessionID", id));
                break;
            case "endSession":
                store.Sessions.Remove(session ?? "");
                break;
            case "hasSubject":
                body.Add(Ret(impl, op, session != null && store.Sessions.Contains(session) ? "true" : "false"));
                break;
            // This always answers false, because this stub offers no operation that opens a
            // transaction (any such call ends in the unsupported-operation fault). The platform
            // answers whether a transaction is open in the session.
            case "transactionExists":
                body.Add(Ret(impl, op, "false"));
                break;
            default: throw new SoapFault("Unsupported operation " + op.Name.LocalName);
        }
    }

    static void ProjectService(Store store, XElement op, XNamespace impl, XElement body)
    {
        switch (op.Name.LocalName)
        {
            case "getUser":
                var user = store.UserOf(Str(op, "userID"));
                if (user != null) { body.Add(UserX(impl + "getUserReturn", user)); }
                break;
            case "getProject":
                var project = store.ProjectOf(Str(op, "projectID"));
                if (project != null) { body.Add(ProjectX(impl + "getProjectReturn", project)); }
                break;
            case "getContainedGroups":
                foreach (var g in store.Groups.Where(g => g.Parent != null && g.Parent == Str(op, "projectGroupURI")))
                {
                    body.Add(new XElement(impl + "getContainedGroupsReturn", new XAttribute("uri", g.Uri), new XElement(Pr + "name", g.Name)));
                }
                break;
            case "getContainedProjects":
                foreach (var p in store.Projects.Where(p => p.Group == Str(op, "projectGroupURI"))) { body.Add(ProjectX(impl + "getContainedProjectsReturn", p)); }
                break;
            case "getProjectUsers":
                foreach (var u in (store.ProjectOf(Str(op, "projectID"))?.Users ?? new()).Select(store.UserOf).Where(u => u != null)) { body.Add(UserX(impl + "getProjectUsersReturn", u)); }
                break;
            default: throw new SoapFault("Unsupported operation " + op.Name.LocalName);
        }
    }

    static WorkItem Existing(Store store, string uri) => store.Item(uri) ?? throw new SoapFault("Work item " + uri + " does not exist.");

    static void Tracker(Store store, XElement op, XNamespace impl, XElement body)
    {
        var name = op.Name.LocalName;
        switch (name)
        {
            case "getWorkItemById":
            {
                var w = store.Item(Str(op, "projectId"), Str(op, "workitemId"));
                if (w != null) { body.Add(WorkItemX(store, impl + "getWorkItemByIdReturn", w)); }
                break;
            }
            case "getWorkItemByUri":
            {
                var w = store.Item(Str(op, "uri"));
                if (w != null) { body.Add(WorkItemX(store, impl + "getWorkItemByUriReturn", w)); }
                break;
            }
            case "queryWorkItems":
            {
                // Understands the queries the SDK builds: "project.id:P AND type:(a OR b)".
                var query = Str(op, "query") ?? "";
                // Only the project.id and type clauses are read, and any other condition in the
                // query is ignored, whereas the platform evaluates the whole query. The sort
                // argument is ignored too: results always come in ordinal title order, where the
                // platform sorts them by that argument.
                var project = Regex.Match(query, @"project\.id:(\S+)").Groups[1].Value;
                var typeMatch = Regex.Match(query, @"type:\(([^)]*)\)|type:(\S+)");
                var types = (typeMatch.Groups[1].Success ? typeMatch.Groups[1].Value : typeMatch.Groups[2].Value)
                    .Split(" OR ", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                var fields = Children(op, "fields").Select(f => f.Value).ToArray();
                foreach (var w in store.WorkItems.Where(w => w.Project == project && types.Contains(w.Type)).OrderBy(w => w.Title, StringComparer.Ordinal))
                {
                    body.Add(WorkItemX(store, impl + "queryWorkItemsReturn", w, fields));
                }
                break;
            }
            case "createWorkItem":
            {
                var content = Arg(op, "content");
                var projectId = Child(Child(content, "project"), "id")?.Value;
                if (store.ProjectOf(projectId) == null) { throw new SoapFault("Project " + projectId + " does not exist."); }
                var w = new WorkItem { Project = projectId, Id = store.NextId(projectId), Type = Child(Child(content, "type"), "id")?.Value };
                Apply(w, content);
                store.WorkItems.Add(w);
                body.Add(Ret(impl, op, w.Uri));
                break;
            }
            case "updateWorkItem":
            {
                var content = Arg(op, "content");
                Apply(Existing(store, content.Attribute("uri")?.Value), content);
                break;
            }
            case "getDefinedCustomFieldKeys":
                foreach (var f in store.CustomFields.GetValueOrDefault(Str(op, "typeID") ?? "") ?? new()) { body.Add(Ret(impl, op, f.Id)); }
                break;
            case "getDefinedCustomFieldType":
            {
                var f = store.Field(Str(op, "typeID"), Str(op, "key"));
                if (f != null)
                {
                    var ns = f.Type is "EnumOptionId" or "ArrayOfEnumOptionId" ? Tr : f.Type == "Text" ? Ty : Xsd;
                    var e = new XElement(impl + "getDefinedCustomFieldTypeReturn",
                        new XElement(Tr + "id", f.Id), new XElement(Tr + "name", f.Name), new XElement(Tr + "required", f.Required ? "true" : "false"),
                        new XElement(Tr + "type", Prefixes[ns] + ":" + f.Type));
                    if (f.EnumId != null) { e.Add(new XElement(Tr + "enumId", f.EnumId)); }
                    body.Add(e);
                }
                break;
            }
            case "getAllEnumOptionsForId":
                foreach (var o in store.EnumOptions(Str(op, "projectID"), Str(op, "enumID")) ?? new())
                {
                    body.Add(new XElement(impl + "getAllEnumOptionsForIdReturn", new XElement(Tr + "id", o.Id), new XElement(Tr + "name", o.Name)));
                }
                break;
            case "getCustomField":
            {
                // The test steps are answered as the "testSteps" field, the way the hand-built
                // request of the SDK reads them.
                var w = Existing(store, Str(op, "workitemURI"));
                var key = Str(op, "key");
                var e = new XElement(impl + "getCustomFieldReturn", new XElement(Tr + "key", key), new XElement(Tr + "parentItemURI", w.Uri));
                if (key == "testSteps")
                {
                    var steps = StepsX(Tr + "value", w);
                    steps.Add(new XAttribute(Xsi + "type", "tm:TestSteps"));
                    e.Add(steps);
                }
                else if (w.Values.TryGetValue(key ?? "", out var v) && v != null) { e.Add(ValueX(Tr + "value", v)); }
                body.Add(e);
                break;
            }
            case "addHyperlink":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                var url = Str(op, "url");
                bool added = !string.IsNullOrEmpty(url) && !w.Hyperlinks.Any(h => h.Uri == url);
                if (added) { w.Hyperlinks.Add(new Link { Uri = url, Role = Child(Arg(op, "role"), "id")?.Value }); w.Updated = DateTime.UtcNow; }
                body.Add(Ret(impl, op, added ? "true" : "false"));
                break;
            }
            case "removeHyperlink":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                body.Add(Ret(impl, op, w.Hyperlinks.RemoveAll(h => h.Uri == Str(op, "url")) > 0 ? "true" : "false"));
                break;
            }
            case "addLinkedItem":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                var target = Str(op, "linkedWorkitemURI");
                var role = Child(Arg(op, "role"), "id")?.Value;
                bool added = store.Item(target) != null && !w.Links.Any(l => l.Uri == target && l.Role == role);
                if (added) { w.Links.Add(new Link { Uri = target, Role = role }); w.Updated = DateTime.UtcNow; }
                body.Add(Ret(impl, op, added ? "true" : "false"));
                break;
            }
            case "removeLinkedItem":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                var role = Child(Arg(op, "role"), "id")?.Value;
                body.Add(Ret(impl, op, w.Links.RemoveAll(l => l.Uri == Str(op, "linkedItemURI") && l.Role == role) > 0 ? "true" : "false"));
                break;
            }
            case "addAssignee":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                var user = Str(op, "assigneeId");
                bool added = store.UserOf(user) != null && !w.Assignees.Contains(user);
                if (added) { w.Assignees.Add(user); }
                body.Add(Ret(impl, op, added ? "true" : "false"));
                break;
            }
            case "removeAssignee":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                body.Add(Ret(impl, op, w.Assignees.Remove(Str(op, "assigneeId") ?? "") ? "true" : "false"));
                break;
            }
            case "getAllowedAssignees":
            {
                var w = Existing(store, Str(op, "workitemURI"));
                foreach (var u in store.ProjectOf(w.Project).Users.Select(store.UserOf).Where(u => u != null)) { body.Add(UserX(impl + "getAllowedAssigneesReturn", u)); }
                break;
            }
            default: throw new SoapFault("Unsupported operation " + name);
        }
    }

    /// <summary>Takes over title, description and the custom fields that the content carries.</summary>
    static void Apply(WorkItem w, XElement content)
    {
        if (Child(content, "title") is { } title) { w.Title = title.Value; }
        if (Child(content, "description") is { } description) { w.Description = Child(description, "content")?.Value; }
        foreach (var custom in Children(Child(content, "customFields"), "Custom"))
        {
            var key = Child(custom, "key")?.Value;
            var value = ReadValue(Child(custom, "value"));
            if (value == null || string.IsNullOrEmpty(value.Text)) { w.Values.Remove(key); } else { w.Values[key] = value; }
        }
        w.Updated = DateTime.UtcNow;
    }

    static void TestManagement(Store store, XElement op, XNamespace impl, XElement body)
    {
        switch (op.Name.LocalName)
        {
            case "getTestSteps":
            {
                var w = Existing(store, Str(op, "uri"));
                if (w.StepKeys.Count > 0) { body.Add(StepsX(impl + "getTestStepsReturn", w)); }
                break;
            }
            case "getTestStepsConfiguration":
                foreach (var o in store.TestStepsConfiguration) { body.Add(new XElement(impl + "getTestStepsConfigurationReturn", new XElement(Tr + "id", o.Id), new XElement(Tr + "name", o.Name))); }
                break;
            case "setTestSteps":
            {
                var w = Existing(store, Str(op, "workItemURI"));
                w.StepKeys = store.TestStepsConfiguration.Select(o => o.Id).ToList();
                w.Steps = Children(op, "testSteps").Select(s => Children(Child(s, "values"), "Text").Select(t => Child(t, "content")?.Value ?? "").ToList()).ToList();
                w.Updated = DateTime.UtcNow;
                break;
            }
            case "getTestRunById":
            {
                var run = store.TestRuns.FirstOrDefault(r => r.Project == Str(op, "project") && r.Id == Str(op, "id"));
                if (run != null)
                {
                    body.Add(new XElement(impl + "getTestRunByIdReturn", new XAttribute("uri", run.Uri), new XElement(Tm + "id", run.Id),
                        Id(Tm + "status", Tr, run.Status), Id(Tm + "type", Tr, run.Type)));
                }
                break;
            }
            case "addAttachmentToTestRun":
            {
                var run = store.TestRuns.FirstOrDefault(r => r.Uri == Str(op, "testRunUri")) ?? throw new SoapFault("Test run " + Str(op, "testRunUri") + " does not exist.");
                run.Attachments.Add(new Attachment { FileName = Str(op, "fileName"), Title = Str(op, "title"), Data = Convert.FromBase64String(Str(op, "data") ?? "") });
                break;
            }
            default: throw new SoapFault("Unsupported operation " + op.Name.LocalName);
        }
    }
}
