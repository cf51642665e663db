/*
 * Runs the test-bench, repository and git operations of the SDK against the shared platform
 * server, using the fixture's constants as project, bench and token. NewRepositoryAsync asks the
 * server for a new repository and reads its remote back from the bench listing. The commit,
 * checkout and pull helpers pass the git found on PATH, and the git tests carry a change between
 * two local copies of that remote. Every test creates its own repository under a GUID-suffixed
 * directory, so one test's commits do not reach another's working copies.
 */
using PlatformSdks.Model;
using Xunit;

namespace PlatformSdks.Tests.Server;

/// <summary>
/// The test-bench, repository and git jobs of the SDK against stubs/PlatformServer; git itself is
/// the machine's, working on the bare repositories the server creates.
/// </summary>
[Collection("PlatformServer")]
public class BenchAndGitTests
{
    private readonly PlatformServerFixture _server;

    public BenchAndGitTests(PlatformServerFixture server) => _server = server;

    /// <summary>
    /// Benches are listed through the BENCH project, while the DRV project appears inside each
    /// bench's project list.
    /// </summary>
    private IpassRequest Benches(string token = PlatformServerFixture.Token) =>
        new IpassRequest { ProjectId = PlatformServerFixture.BenchProject, Token = token, Url = _server.IpassUrl };

    [Fact]
    public async Task GetTestBenches_ListsTheVendorsBenches_WithTheirProjects()
    {
        var benches = await _server.Sdk().GetTestBenchesAsync(Benches());

        // The bench of another vendor is left out by the SDK.
        var bench = Assert.Single(benches);
        Assert.Equal(PlatformServerFixture.BenchId, bench.BenchId);
        Assert.Equal("HIL Bench 1", bench.BenchName);
        Assert.Contains(bench.TsProjectList!, p => p.ProjectId == PlatformServerFixture.Project);
    }

    [Fact]
    public async Task GetTestBenches_WithAWrongToken_GivesNoBenches()
    {
        // A wrong token yields an empty list rather than an exception.
        var benches = await _server.Sdk().GetTestBenchesAsync(Benches("wrong"));

        Assert.Empty(benches);
    }

    /// <summary>Creates a repository for the project on the bench and returns the remote the bench now names.</summary>
    private async Task<string> NewRepositoryAsync()
    {
        // The GUID suffix on DirectoryPath makes each call create a distinct repository on the
        // shared server.
        var result = await _server.Sdk().CreateRepositoryAsync(new CreateRepositoryRequest
        {
            Url = _server.RepositoryUrl, Token = PlatformServerFixture.Token, ProjectId = PlatformServerFixture.Project,
            BenchId = PlatformServerFixture.BenchId, DirectoryPath = "tests-" + Guid.NewGuid().ToString("N")
        });
        Assert.True(result.Success, result.Message);
        // Single throws unless the listing holds exactly one bench, and that bench exactly one DRV
        // project.
        var bench = (await _server.Sdk().GetTestBenchesAsync(Benches())).Single();
        return bench.TsProjectList!.Single(p => p.ProjectId == PlatformServerFixture.Project).RepoUrl;
    }

    private string NewFolder() => Directory.CreateDirectory(Path.Combine(_server.Temp, Guid.NewGuid().ToString("N"))).FullName;

    private GitCommitRequest Commit(string remote, string local) =>
        new GitCommitRequest { RemoteUrl = remote, LocalPath = local, GitExePath = _server.GitExePath };

    /// <summary>
    /// Naming this helper File hides System.IO.File inside the class, which is why the tests spell
    /// the latter out in full.
    /// </summary>
    private GitFileRequest File(string remote, string local) =>
        new GitFileRequest { RemoteUrl = remote, LocalPath = local, GitExePath = _server.GitExePath };

    [Fact]
    public async Task CreateRepository_LinksTheBenchToANewBareRepository()
    {
        var remote = await NewRepositoryAsync();

        // The remote is the file URL of a bare repository, and a refs folder inside it shows that
        // git initialized it.
        Assert.True(Directory.Exists(Path.Combine(new Uri(remote).LocalPath, "refs")));
    }

    [Fact]
    public async Task CreateRepository_ForAnUnknownBench_Fails()
    {
        var result = await _server.Sdk().CreateRepositoryAsync(new CreateRepositoryRequest
        {
            Url = _server.RepositoryUrl, Token = PlatformServerFixture.Token, ProjectId = PlatformServerFixture.Project, BenchId = "none", DirectoryPath = "x"
        });

        Assert.False(result.Success);
        // The server's error message is expected to name the unknown bench id.
        Assert.Contains("none", result.Message);
    }

    [Fact]
    public async Task CommitFiles_ThenPull_BringsTheChangeToAnotherCheckout()
    {
        var remote = await NewRepositoryAsync();
        var project = NewFolder();
        System.IO.File.WriteAllText(Path.Combine(project, "start.cas"), "<TestCase/>");
        var sdk = _server.Sdk();
        // The files are committed from first, and other is a fresh checkout of the same remote.
        // Editing in first, committing, then pulling in other must carry the new content across.
        var first = (await sdk.FirstCommitAsync(Commit(remote, project))).CheckOutDir!;
        var other = (await sdk.CheckoutFileAsync(File(remote, NewFolder()))).CheckOutDir!;
        System.IO.File.WriteAllText(Path.Combine(first, "start.cas"), "<TestCase Name='changed'/>");

        var commit = await sdk.CommitFilesAsync(Commit(remote, first));
        var pull = await sdk.PullFileAsync(File(remote, other));

        Assert.True(commit.Success, commit.Message);
        Assert.True(pull.Success, pull.Message);
        Assert.Equal("<TestCase Name='changed'/>", System.IO.File.ReadAllText(Path.Combine(other, "start.cas")));
    }

    [Fact]
    public async Task PolarionPath_FirstCommitPullAndCommit_WithTheGitOnThePath()
    {
        var remote = await NewRepositoryAsync();
        var project = NewFolder();
        System.IO.File.WriteAllText(Path.Combine(project, "start.cas"), "<TestCase/>");
        var other = Path.Combine(NewFolder(), "clone");
        // Code 1 selects the Polarion SDK instead of the program's default code 3.
        var sdk = _server.Sdk(1);

        var first = await sdk.FirstCommitAsync(Commit(remote, project));
        // The target folder does not exist yet, so this pull has to produce the working copy the
        // next steps edit.
        var clone = await sdk.PullFileAsync(File(remote, other));
        System.IO.File.WriteAllText(Path.Combine(other, "start.cas"), "<TestCase Name='changed'/>");
        // This commit request carries no remote, only the working copy and a file list relative to
        // it.
        var commit = await sdk.CommitFilesAsync(new GitCommitRequest { LocalPath = other, FilePaths = new List<string> { "start.cas" } });
        var pull = await sdk.PullFileAsync(File(remote, project));

        // The final pull back into the original project folder must bring in the change made in
        // the clone.
        Assert.True(first.Success && clone.Success && commit.Success && pull.Success);
        Assert.Equal("<TestCase Name='changed'/>", System.IO.File.ReadAllText(Path.Combine(project, "start.cas")));
    }
}
