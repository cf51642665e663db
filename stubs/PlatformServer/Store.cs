// Stands in for the data behind the ALM platform (users, projects, work items, test steps, test
// runs), the test-bench (IPass) service, the repository service and the AI service. Everything
// lives in memory, seeded from seed.json beside the program; what a call creates or changes is
// what later calls return.
using System.Text.Json;

namespace PlatformServer;

public class User { public string Id, Name, Password; }
public class Group { public string Uri, Name, Parent; }
public class Project { public string Id, Name, Group; public List<string> Users = new(); public string Uri => "subterra:data-service:objects:/default/" + Id + "${Project}" + Id; }
public class Option { public string Id, Name; }
public class FieldDef { public string Id, Name, Type, EnumId; public bool Required; }
public class FieldValue { public string Kind, Text; }
public class Link { public string To, Uri, Role; }
public class Attachment { public string FileName, Title; public byte[] Data; }
public class GitLink { public string ProjectId, DirectoryUrl; }

public class WorkItem
{
    public string Project, Id, Type, Title, Description;
    public DateTime Updated = DateTime.UtcNow;
    public List<string> Assignees = new();
    public Dictionary<string, string> Fields = new();
    public Dictionary<string, FieldValue> Values = new();
    public List<Link> Links = new();
    public List<Link> Hyperlinks = new();
    public List<string> StepKeys = new();
    public List<List<string>> Steps = new();
    public string Uri => Store.WorkItemUri(Project, Id);
}

public class Bench
{
    public string Id, Title, BenchId, Project, Type, LifeCycleStatus, IpAddress, Port, VendorModel;
    public List<GitLink> ProjectToGit = new();
}

public class TestRun { public string Project, Id, Status, Type; public List<Attachment> Attachments = new(); public string Uri => "subterra:data-service:objects:/default/" + Project + "${TestRun}" + Id; }

public class Dataset { public string Name, Status; public int Signals, Requirements; public List<string> TestCases = new(); }

public class Store
{
    public List<User> Users = new();
    public List<Group> Groups = new();
    public List<Project> Projects = new();
    public Dictionary<string, List<Option>> Enums = new();
    public Dictionary<string, List<FieldDef>> CustomFields = new();
    public List<Option> TestStepsConfiguration = new();
    public List<WorkItem> WorkItems = new();
    public List<Bench> Benches = new();
    public List<TestRun> TestRuns = new();
    public string Token;

    public readonly HashSet<string> Sessions = new();
    public readonly Dictionary<string, Dataset> Datasets = new();
    public readonly Dictionary<string, List<(string Role, string Content)>> Chats = new();
    public string RepositoryRoot;

    public static string WorkItemUri(string project, string id) => "subterra:data-service:objects:/default/" + project + "${WorkItem}" + id;

    public static Store Load(string path)
    {
        var store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true });
        foreach (var item in store.WorkItems)
        {
            // Seeded values take their kind from the field definition of the item's type.
            foreach (var (key, text) in item.Fields)
            {
                item.Values[key] = new FieldValue { Kind = Kind(store.Field(item.Type, key)?.Type), Text = text };
            }
            foreach (var link in item.Links) { link.Uri ??= WorkItemUri(item.Project, link.To); }
            if (item.Steps.Count > 0 && item.StepKeys.Count == 0) { item.StepKeys = store.TestStepsConfiguration.Select(o => o.Id).ToList(); }
        }
        return store;
    }

    /// <summary>The kind a stored value has, from a custom field type name.</summary>
    public static string Kind(string type) => type switch
    {
        "EnumOptionId" => "enum",
        "ArrayOfEnumOptionId" => "enums",
        "Text" => "text",
        "integer" => "int",
        "float" => "float",
        "boolean" => "bool",
        "date" => "date",
        _ => "string"
    };

    public FieldDef Field(string type, string key) => CustomFields.TryGetValue(type ?? "", out var list) ? list.FirstOrDefault(f => f.Id == key) : null;

    public WorkItem Item(string uri) => WorkItems.FirstOrDefault(w => w.Uri == uri);

    public WorkItem Item(string project, string id) => WorkItems.FirstOrDefault(w => w.Project == project && w.Id == id);

    public Project ProjectOf(string id) => Projects.FirstOrDefault(p => p.Id == id);

    public User UserOf(string id) => Users.FirstOrDefault(u => u.Id == id);

    /// <summary>The options of an enumeration; "@user" lists the users of the project.</summary>
    public List<Option> EnumOptions(string project, string enumId)
    {
        if (enumId == "@user")
        {
            return (ProjectOf(project)?.Users ?? new()).Select(UserOf).Where(u => u != null).Select(u => new Option { Id = u.Id, Name = u.Name }).ToList();
        }
        return Enums.TryGetValue(enumId ?? "", out var list) ? list : null;
    }

    /// <summary>A new work item id: the project id and the next number among its items.</summary>
    public string NextId(string project)
    {
        int max = WorkItems.Where(w => w.Project == project)
            .Select(w => int.TryParse(w.Id.Substring(w.Id.LastIndexOf('-') + 1), out var n) ? n : 0)
            .DefaultIfEmpty(0).Max();
        return project + "-" + (max + 1);
    }
}
