/*
 * Runs PlatformsService's jobs against the stub platform server shared through
 * PlatformServerFixture: configuration, checkout, git status, submit, locking, checks after a
 * mapping file changes, and knowledge base setup. Every test except the configuration test starts
 * from LoadedAsync, which logs in, checks out the bench project and resets the working copy, so
 * files written here do not leak into the next test. Results are read back through the service
 * itself or from the saved case files.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Xml.Linq;
using Caliburn.Micro;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Message.Models;
using ObvoNor.Modules.Message.Services;
using ObvoNor.Modules.Message.ViewModels;
using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.Platforms.Interface;
using ObvoNor.Modules.Platforms.Models;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.Platforms.Services;
using Xunit;

namespace ObvoNor.Tests.Platform;

/// <summary>The platform jobs through PlatformsService against stubs/PlatformServer.</summary>
[Collection("PlatformServer")]
public class PlatformJobTests
{
    private readonly PlatformServerFixture _server;

    public PlatformJobTests(PlatformServerFixture server) => _server = server;

    [Fact]
    public void Configuration_IsSavedWithTheTokenEncodedAndLoadedBack()
    {
        // This is the configuration file the fixture's constructor saved, read raw to see how the
        // token is stored.
        var file = XDocument.Load(Path.Combine(AppContext.BaseDirectory, Configurations.ConfigurationFileName));

        var loaded = _server.Service().Configuration;

        // The file holds the token as Base64 of its UTF-8 bytes, while the loaded configuration
        // gives back the plain text.
        Assert.Equal(Convert.ToBase64String("git-token"u8.ToArray()), file.Root!.Element("GitToken")!.Value);
        Assert.Equal("git-token", loaded.GitToken);
        Assert.Equal(_server.Url, loaded.PolarionUrl);
    }

    [Fact]
    public async Task Download_ChecksOutTheBenchRepositoryIntoTheWorkspace()
    {
        var service = await _server.LoadedAsync();

        // The Connected flag and the project id show that the checkout worked, and the start case
        // from the first upload is in the working copy.
        Assert.True(service.DataContext.Connected);
        Assert.Equal(PlatformServerFixture.Project, service.DataContext.TsProject.ProjectId);
        Assert.True(File.Exists(PlatformServerFixture.StartCase(service)));
    }

    [Fact]
    public async Task GitStatus_ListsNewAndChangedCaseFilesOnly()
    {
        var service = await _server.LoadedAsync();
        var cases = PlatformServerFixture.Cases(service);
        // There are three files: a changed committed case, a new case, and a non-case file that
        // must stay out of the status.
        File.WriteAllText(PlatformServerFixture.StartCase(service), "<TestCase><Changed /></TestCase>");
        File.WriteAllText(Path.Combine(cases, "status-new.cas"), "<TestCase />");
        File.WriteAllText(Path.Combine(cases, "notes.txt"), "not a case");

        // Reads the working copy's git state into FileStatuses and HasWorkspaceFileChanges.
        service.RefreshFileStatus();

        Assert.True(service.HasWorkspaceFileChanges);
        Assert.Contains(service.FileStatuses, s => s.Status == FileStatusType.Change && s.FullPath == PlatformServerFixture.StartCase(service));
        Assert.Contains(service.FileStatuses, s => s.Status == FileStatusType.New && s.FullPath == Path.Combine(cases, "status-new.cas"));
        Assert.DoesNotContain(service.FileStatuses, s => s.FullPath.EndsWith("notes.txt"));
    }

    /// <summary>
    /// Writes a case that carries platform info but no TestCaseId yet, so the first submit has to
    /// create it on the platform.
    /// </summary>
    private static string WriteCase(PlatformsService service, string name)
    {
        var path = Path.Combine(PlatformServerFixture.Cases(service), name);
        var testCase = new TestCase
        {
            AttachedFields = new List<PlatformsTestCaseFiledBase>
            {
                new PlatformsTestCaseInfo
                {
                    TestCaseName = "Stop within 100 ms",
                    TestCaseTypeId = "testcase",
                    // The link as the project explorer's new-case command builds it.
                    HyperLink = service.DataContext.TsProject.RepoUrl + path.Replace(service.DataContext.WorkspacePath, AppConst.RepoDir),
                },
            },
        };
        // It is written with the same XmlSerialize that the assertions use to read it back.
        XmlSerialize<TestCase>.Write(testCase, path);
        return path;
    }

    [Fact]
    public async Task Submit_CreatesTheCaseWritesItsIdBackAndCommits()
    {
        var service = await _server.LoadedAsync();
        var path = WriteCase(service, "submit.cas");
        // The new file is brought into FileStatuses before submitting.
        service.RefreshFileStatus();

        var result = await service.SubmitAsync(string.Empty);

        Assert.True(result.Success, result.Message);
        var info = XmlSerialize<TestCase>.Read(path).AttachedFields.OfType<PlatformsTestCaseInfo>().Single();
        // The id the platform assigned carries the project prefix and is written back into the
        // case file.
        Assert.StartsWith("DRV-", info.TestCaseId);
        Assert.NotNull(await service.Platform.GetTestcaseAsync(PlatformServerFixture.Project, info.TestCaseId));
        service.RefreshFileStatus();
        // After the commit the working copy is clean, so no status remains, including for the id
        // that was written back.
        Assert.Empty(service.FileStatuses);

        // A second submit of the changed case updates it rather than creating it again.
        File.AppendAllText(path, " ");
        // A trailing space is enough to mark the case as changed.
        service.RefreshFileStatus();
        Assert.True((await service.SubmitAsync(string.Empty)).Success);
        Assert.Equal(info.TestCaseId, XmlSerialize<TestCase>.Read(path).AttachedFields.OfType<PlatformsTestCaseInfo>().Single().TestCaseId);
    }

    [Theory]
    [InlineData(typeof(DeleteDocumentFileCommandHandler))]
    [InlineData(typeof(ImportTsfmuFileCommandHandler))]
    public async Task MappingFileChange_KeepsCheckingTheProjectsCases(Type handler)
    {
        var service = await _server.LoadedAsync();
        var checkedFiles = new ConcurrentBag<string>();
        // The only check records each case path it is given, so the test can see which files were
        // checked.
        using var checks = new CaseCheckService(new RecordingCheck(checkedFiles), new MessageViewModel());
        var ioc = IoC.GetInstance;
        // Only ICaseCheckService is redirected. The handler gets the recording service, while
        // everything else still resolves through the fixture's container.
        IoC.GetInstance = (type, key) => type == typeof(ICaseCheckService) ? checks : ioc(type, key);

        try
        {
            // The step each command runs once a mapping file is deleted or imported.
            handler.GetMethod("TriggerCheckCompletenessIfNeeded", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [service]);
        }
        finally
        {
            // Restoring the resolver in finally keeps a failing invoke from leaving the stub in
            // place for later tests in the collection.
            IoC.GetInstance = ioc;
        }

        // Checking may finish after the invoke returns, so the test polls for up to 10000 ms until
        // the start case appears.
        Assert.True(SpinWait.SpinUntil(() => checkedFiles.Contains(PlatformServerFixture.StartCase(service)), 10000));
    }

    /// <summary>
    /// This stub records the path and reports no messages. A ConcurrentBag lets checks add entries
    /// from any thread.
    /// </summary>
    private sealed class RecordingCheck(ConcurrentBag<string> files) : ICheck
    {
        public IReadOnlyList<MessageItem> Check(string caseFilePath)
        {
            files.Add(caseFilePath);
            return [];
        }
    }

    [Fact]
    public async Task Submit_OfAnUnreadableCase_FailsAndCommitsNothing()
    {
        var service = await _server.LoadedAsync();
        var path = Path.Combine(PlatformServerFixture.Cases(service), "broken.cas");
        // The file is not XML, so it cannot be read as a TestCase.
        File.WriteAllText(path, "not xml");
        service.RefreshFileStatus();

        var result = await service.SubmitAsync(string.Empty);

        Assert.False(result.Success);
        service.RefreshFileStatus();
        // The file is still New afterwards, which shows that nothing was committed.
        Assert.Contains(service.FileStatuses, s => s.FullPath == path && s.Status == FileStatusType.New);
    }

    [Fact]
    public async Task Upload_ToAnUnknownBench_ReportsTheServersMessage()
    {
        var service = await _server.LoadedAsync();

        // HB99 is a bench the stub server does not know.
        var result = await service.CommitLocalProjectAsync(PlatformServerFixture.Project, PlatformServerFixture.ProjectName, "HB99", "none", "DRV_HB99",
            Path.Combine(service.DataContext.WorkspacePath, "local.Txe"));

        Assert.False(result.Success);
        // The failure message carries the server's text, which names the bench.
        Assert.Contains("HB99", result.Message);
    }

    /// <summary>
    /// The three cases are an unknown project, an unknown bench, and the existing bench HB02, which
    /// does not carry the project.
    /// </summary>
    [Theory]
    [InlineData("NOPE", PlatformServerFixture.BenchId)]
    [InlineData(PlatformServerFixture.Project, "HB99")]
    [InlineData(PlatformServerFixture.Project, "HB02")]
    public async Task Download_OfAProjectTheBenchDoesNotCarry_FailsAndLeavesTheContext(string project, string bench)
    {
        var service = await _server.LoadedAsync();
        var before = service.DataContext.TsProject;

        var (success, message) = await service.LoadProjectAsync(project, bench);

        Assert.False(success);
        Assert.False(string.IsNullOrEmpty(message));
        // On failure the previous TsProject object stays in place; it is neither replaced nor
        // cleared.
        Assert.Same(before, service.DataContext.TsProject);
    }

    [Fact]
    public async Task Lock_ThenUnlock_ThroughTheEditingUserField()
    {
        var service = await _server.LoadedAsync();

        // The same case, DRV-4, is locked, queried, unlocked and queried again, in that order.
        var locked = await service.TryLockTestCaseFileAsync(null, "DRV-4");
        var held = await service.GetCaseFileCanLockAsync(null, "DRV-4");
        var unlocked = await service.UnLockTestCaseFileAsync(null, "DRV-4");
        var free = await service.GetCaseFileCanLockAsync(null, "DRV-4");

        Assert.True(locked.Success && locked.Locked, locked.Message);
        Assert.True(held.Locked);
        Assert.True(unlocked.Success && !unlocked.Locked, unlocked.Message);
        // After the unlock, the case is locked neither for this user nor by another.
        Assert.False(free.Locked || free.LockedByOther, free.Message);
    }

    [Fact]
    public async Task Lock_HeldByAnotherUser_CanNeitherBeTakenNorReleased()
    {
        var alice = await _server.LoadedAsync();
        var bob = await _server.LoadedAsync("bob", "bob-pw");
        // alice takes the lock first. She releases it at the end so later tests find DRV-4 free.
        Assert.True((await alice.TryLockTestCaseFileAsync(null, "DRV-4")).Locked);

        var take = await bob.TryLockTestCaseFileAsync(null, "DRV-4");
        var release = await bob.UnLockTestCaseFileAsync(null, "DRV-4");
        var seen = await bob.GetCaseFileCanLockAsync(null, "DRV-4");
        await alice.UnLockTestCaseFileAsync(null, "DRV-4");

        Assert.True(take.LockedByOther && !take.Locked);
        Assert.True(release.LockedByOther);
        // bob sees alice as the user holding the lock.
        Assert.Equal(PlatformServerFixture.User, seen.LockUser);
    }

    [Fact]
    public async Task KnowledgeBase_IsReadyOnceTheDataSetStatusIsCompleted()
    {
        var service = await _server.LoadedAsync();
        // A requirement file under the cases folder gives the knowledge base build an input.
        var requirements = Directory.CreateDirectory(Path.Combine(PlatformServerFixture.Cases(service), Configurations.RequirementFolder)).FullName;
        File.WriteAllText(Path.Combine(requirements, "start.txt"), "The motor shall start within 200 ms.");

        service.InitializeAI();
        // The result is polled up to 100 times at 100 ms each, 10 s in all, until AiInitialized
        // turns true.
        for (int i = 0; i < 100 && !service.AiInitialized; i++) { await Task.Delay(100); }

        Assert.True(service.AiInitialized, service.AiInitializeResult);
        // A null result text means no error was reported.
        Assert.Null(service.AiInitializeResult);
    }

    [Fact]
    public async Task KnowledgeBase_WithoutAnAiUrl_ReportsItToTheView()
    {
        var service = await _server.LoadedAsync();
        // With an empty AI URL, the missing URL must be reported to the view.
        service.Configuration.AiUrl = string.Empty;
        var changed = new List<string>();
        service.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        service.InitializeAI();
        // The test waits up to 50 × 100 ms for PropertyChanged to be raised for
        // AiInitializeResult.
        for (int i = 0; i < 50 && !changed.Contains(nameof(service.AiInitializeResult)); i++) { await Task.Delay(100); }

        Assert.False(service.AiInitialized);
        // The view receives the localized message saying the AI URL is not configured.
        Assert.Equal(ObvoNor.Properties.PlatformsResources.MsgAiUrlNotConfigured, service.AiInitializeResult);
        Assert.Contains(nameof(service.AiInitializeResult), changed);
    }
}
