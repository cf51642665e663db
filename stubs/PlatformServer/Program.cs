// Stands in for the services the platform SDK (PlatformSdks) talks to: the ALM platform's
// SOAP web services (Soap.cs), the test-bench (IPass) service, the repository service, which
// creates bare git repositories on this machine, and the AI service (Ai.cs). Start it with
//   dotnet PlatformServer.dll --urls http://127.0.0.1:<port> [--RepositoryRoot <folder>] [--Seed <file>]
// Its data is held in memory, seeded from seed.json beside it (Store.cs).
using System.Diagnostics;
using System.Text.Json;
using System.Text.Json.Nodes;
using PlatformServer;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

var store = Store.Load(app.Configuration["Seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
store.RepositoryRoot = Path.GetFullPath(app.Configuration["RepositoryRoot"] ?? Path.Combine(Path.GetTempPath(), "PlatformServer-repositories"));

app.MapPost("/polarion/ws/services/{service}", (HttpContext context, string service) => Soap.Handle(context, service, store));

// Test-bench service: the benches of a project and type, each with its project-to-git links as a
// JSON string, for a caller that sends the service token.
app.MapPost("/ipass/workitems", async (HttpRequest request) =>
{
    if (request.Headers.Authorization.ToString() != store.Token) { return Results.Json(new { success = false, message = "Invalid token." }, statusCode: 401); }
    var body = await JsonNode.ParseAsync(request.Body);
    string project = body?["projectId"]?.ToString(), type = body?["type"]?.ToString();
    lock (store)
    {
        var data = store.Benches.Where(b => b.Project == project && b.Type == type).Select(b => new
        {
            id = b.Id, title = b.Title, benchId = b.BenchId, lifeCycleStatus = b.LifeCycleStatus, ipAddress = b.IpAddress, port = b.Port, vendorModel = b.VendorModel,
            projectToGit = JsonSerializer.Serialize(b.ProjectToGit.Select(g => new { projectId = g.ProjectId, directoryUrl = g.DirectoryUrl }))
        }).ToList();
        return Results.Json(new { success = true, data });
    }
});

// Repository service: creates a bare repository for a project on a bench and links the bench's
// entry for that project to it.
app.MapPost("/repository", async (HttpRequest request) =>
{
    if (request.Headers.Authorization.ToString() != store.Token) { return Results.Json(new { success = false, message = "Invalid token." }, statusCode: 401); }
    var body = await JsonNode.ParseAsync(request.Body);
    string project = body?["projectId"]?.ToString(), benchId = body?["benchId"]?.ToString(), name = body?["directoryPath"]?.ToString();
    lock (store)
    {
        var bench = store.Benches.FirstOrDefault(b => b.BenchId == benchId);
        if (bench == null) { return Results.Json(new { success = false, message = "Bench " + benchId + " does not exist." }); }
        if (store.ProjectOf(project) == null) { return Results.Json(new { success = false, message = "Project " + project + " does not exist." }); }
        var path = Path.GetFullPath(Path.Combine(store.RepositoryRoot, project + "_" + benchId, name + ".git"));
        if (string.IsNullOrWhiteSpace(name) || !path.StartsWith(store.RepositoryRoot + Path.DirectorySeparatorChar)) { return Results.Json(new { success = false, message = "Invalid directory " + name + "." }); }
        if (Directory.Exists(path)) { return Results.Json(new { success = false, message = "Repository " + name + " already exists." }); }
        Directory.CreateDirectory(path);
        var git = Process.Start(new ProcessStartInfo("git", new[] { "init", "--bare", "-q", path }) { RedirectStandardError = true });
        var error = git.StandardError.ReadToEnd();
        git.WaitForExit();
        if (git.ExitCode != 0) { return Results.Json(new { success = false, message = error.Trim() }); }
        var url = new Uri(path).AbsoluteUri;
        bench.ProjectToGit.RemoveAll(g => g.ProjectId == project);
        bench.ProjectToGit.Add(new GitLink { ProjectId = project, DirectoryUrl = url });
        return Results.Json(new { success = true, message = "" });
    }
});

Ai.Map(app, store);

app.Run();
