/*
 * Exercises the git operations of the Aldetor and Polarion SDKs against local bare repositories,
 * with no server involved. Each test instance gets its own temp folder, which Dispose deletes with
 * everything in it, and the constructor sets a fixed git identity in environment variables.
 * BareRepository and Folder build the remote and a working folder holding one test-case file. The
 * tests pass the bare repository's file URL as the remote of commit, checkout, pull and lock
 * requests, sometimes with a /tree/main/<path> suffix. They then check the Success, Message and
 * CheckOutDir of the results.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor;
using PlatformSdks.Platform.Polarion;
using Xunit;

namespace PlatformSdks.Tests;

/// <summary>
/// The git jobs against bare repositories that each test makes in a temp folder (no server):
/// remotes given as the web URL of a folder, and the failures the git helpers report.
/// </summary>
public class GitHelperTests : IDisposable
{
    private readonly string _temp = Directory.CreateTempSubdirectory("git-helpers-").FullName;

    /// <summary>
    /// Git needs an author and committer identity to commit. Setting all four variables for the
    /// whole process gives the commits made through the SDK that identity even on a machine without
    /// git configuration.
    /// </summary>
    public GitHelperTests()
    {
        foreach (var name in new[] { "GIT_AUTHOR_NAME", "GIT_COMMITTER_NAME" }) { Environment.SetEnvironmentVariable(name, "tests"); }
        foreach (var name in new[] { "GIT_AUTHOR_EMAIL", "GIT_COMMITTER_EMAIL" }) { Environment.SetEnvironmentVariable(name, "tests@127.0.0.1"); }
    }

    /// <summary>
    /// The recursive delete removes the bare repositories, working folders and checkouts the test
    /// made under the temp folder.
    /// </summary>
    public void Dispose() => Directory.Delete(_temp, true);

    /// <summary>Makes an empty bare repository whose default branch is main; returns its file URL.</summary>
    private string BareRepository()
    {
        // A GUID name keeps several repositories in one test from colliding. The -b main option
        // fixes the branch that the /tree/main/ URLs of the tests refer to.
        var path = Path.Combine(_temp, Guid.NewGuid().ToString("N") + ".git");
        var git = Process.Start(new ProcessStartInfo("git", new[] { "init", "-q", "--bare", "-b", "main", path }))!;
        git.WaitForExit();
        // AbsoluteUri turns the local path into a file URL, which is the form the SDK is given as
        // a remote.
        return new Uri(path).AbsoluteUri;
    }

    private string Folder(string file)
    {
        var folder = Directory.CreateDirectory(Path.Combine(_temp, Guid.NewGuid().ToString("N"))).FullName;
        File.WriteAllText(Path.Combine(folder, file), "<TestCase/>");
        return folder;
    }

    [Fact]
    public async Task FirstCommitsIntoFolders_ThenSparseCheckout_GivesThatFolderAlone()
    {
        var remote = BareRepository();
        var sdk = new AldetorSdk();
        var local = Folder("start.cas");
        var checkout = Path.Combine(_temp, "checkout");

        // A second folder, P0/B0, is committed to the remote first. This lets the later sparse
        // checkout of P1/B1 be shown to leave P0 out.
        var other = await sdk.FirstCommitAsync(new GitCommitRequest { RemoteUrl = remote + "/tree/main/P0/B0", LocalPath = Folder("other.cas") });
        var first = await sdk.FirstCommitAsync(new GitCommitRequest { RemoteUrl = remote + "/tree/main/P1/B1", LocalPath = local });
        var result = await sdk.CheckoutFileAsync(new GitFileRequest { RemoteUrl = remote + "/tree/main/P1/B1", LocalPath = checkout });

        Assert.True(other.Success && first.Success && result.Success, other.Message + first.Message + result.Message);
        // The first commit places the local files under the path taken from the URL, so
        // .../tree/main/P1/B1 gives local/P1/B1.
        Assert.Equal(Path.Combine(local, "P1/B1"), first.CheckOutDir);
        Assert.Equal(Path.Combine(checkout, "P1/B1"), result.CheckOutDir);
        Assert.True(File.Exists(Path.Combine(result.CheckOutDir!, "start.cas")));
        Assert.False(Directory.Exists(Path.Combine(checkout, "P0")));
    }

    [Fact]
    public async Task GitFailures_AreReportedWithGitsMessage()
    {
        var sdk = new AldetorSdk();

        // No repository exists at none.git, so the clone fails. The pull runs in the bare temp
        // folder, which is not a git working tree.
        var checkout = await sdk.CheckoutFileAsync(new GitFileRequest { RemoteUrl = new Uri(Path.Combine(_temp, "none.git")).AbsoluteUri, LocalPath = Path.Combine(_temp, "checkout") });
        var pull = await sdk.PullFileAsync(new GitFileRequest { LocalPath = _temp });

        Assert.False(checkout.Success);
        Assert.StartsWith("git clone", checkout.Message);
        Assert.False(pull.Success);
        Assert.StartsWith("git pull", pull.Message);
    }

    [Fact]
    public async Task LockFile_NeedsGitLfsLocking_WhichAPlainRepositoryLacks()
    {
        var local = Folder("start.cas");
        var first = await new PolarionSdk().FirstCommitAsync(new GitCommitRequest { RemoteUrl = BareRepository(), LocalPath = local });

        // The Polarion SDK makes the first commit, here without a /tree/ path. Locking then goes
        // through the Aldetor SDK and is expected to fail, since a plain bare repository offers no
        // LFS locking.
        var locked = await new AldetorSdk().LockFileAsync(new GitLockRequest { LocalPath = local, FilePath = "start.cas" });

        Assert.True(first.Success);
        Assert.False(locked.Success);
    }

    [Fact]
    public async Task CreateRepository_WithTheServiceUnreachable_Fails()
    {
        // Binding port 0 lets the OS pick a free port. Stopping the listener at once leaves a port
        // where nothing listens, so the HTTP request is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var result = await new AldetorSdk().CreateRepositoryAsync(new CreateRepositoryRequest { Url = $"http://127.0.0.1:{port}/repository", Token = "t", ProjectId = "P1", BenchId = "B1", DirectoryPath = "d" });

        Assert.False(result.Success);
        Assert.NotEmpty(result.Message);
    }
}
