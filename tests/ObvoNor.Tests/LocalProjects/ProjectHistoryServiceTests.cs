/*
 * Checks the start page's project history by recording entries through one ProjectHistoryService
 * and reading them back through a fresh instance, so every assertion goes through the saved file
 * rather than through memory. The constructor and Dispose both delete that file, so each test
 * begins with no history and leaves none behind.
 */
using ObvoNor.Modules.MainWindow.Models;
using ObvoNor.Modules.MainWindow.Services;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// The start page's history (常用工程.xml beside the program): newest first, one entry per path,
/// at most 20, kept across starts. Run alone: a platform load records into the same file.
/// </summary>
public class ProjectHistoryServiceTests : IDisposable
{
    private static readonly string HistoryFile = Path.Combine(AppContext.BaseDirectory, "常用工程.xml");

    /// <summary>
    /// xUnit builds a new instance for each test, so this delete runs before every test.
    /// </summary>
    public ProjectHistoryServiceTests() => File.Delete(HistoryFile);

    public void Dispose() => File.Delete(HistoryFile);

    [Fact]
    public void RecordedProjectsComeBackNewestFirstWithoutRepeats()
    {
        var service = new ProjectHistoryService();
        service.RecordLocalProject(Path.Combine("C:", "Door", "door.Txe"));
        service.RecordRemoteProject("P1", "B1", "Remote", Path.Combine("C:", "Repos", "P1"));
        // This is the first path again in different case, so it replaces that entry instead of
        // adding one, moves it to the front, and keeps the newer spelling DOOR.
        service.RecordLocalProject(Path.Combine("C:", "DOOR", "DOOR.Txe"));

        // A second instance reads only what the first one saved.
        var reloaded = new ProjectHistoryService().History;

        Assert.Equal(new[] { (ProjectType.Local, "DOOR"), (ProjectType.Remote, "Remote") },
            reloaded.Select(e => (e.Type, e.Name)));
        Assert.Equal(("P1", "B1"), (reloaded[1].ProjectId, reloaded[1].BenchId));
        Assert.Null(reloaded[0].ProjectId);
    }

    [Fact]
    public void OnlyTheTwentyNewestAreKept()
    {
        var service = new ProjectHistoryService();
        // Twenty-two records, P0 to P21, are two more than the limit.
        for (var i = 0; i < 22; i++)
            service.RecordLocalProject(Path.Combine("C:", "P" + i, "p.Txe"));

        var history = new ProjectHistoryService().History;

        Assert.Equal(20, history.Count);
        // P0 and P1 are dropped, so the newest, P21, comes first and P2 comes last.
        Assert.Equal(("P21", "P2"), (history[0].Name, history[^1].Name));
    }

    [Fact]
    public void AnUnreadableFileStartsAnEmptyHistory()
    {
        // Malformed XML must not throw from the constructor; the service starts with an empty
        // history instead.
        File.WriteAllText(HistoryFile, "<not history");
        Assert.Empty(new ProjectHistoryService().History);
    }
}
