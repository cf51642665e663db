using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.Reflection;
using Caliburn.Micro;
using ObvoNor.Modules.MainWindow.Services;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Commands;
using ObvoNor.Modules.Platforms.Interface;
using ObvoNor.Modules.Platforms.Services;
using PlatformSdks.Service;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Framework.Services;
using Tests.Shared;
using Xunit;

namespace ObvoNor.Tests.Platform;

/// <summary>
/// Starts stubs/PlatformServer on a free loopback port for the tests of the collection and stops it
/// at the end. The program's platform service is composed through MEF as the program does; its
/// working copies go under the test folder (the program's base path), which is cleared before and after.
/// </summary>
public sealed class PlatformServerFixture : IDisposable
{
    public const string Project = "DRV", ProjectName = "Drive Control Tests", User = "alice", Password = "alice-pw", Token = "bench-token", BenchProject = "BENCH", BenchId = "HB01";

    public string Url => _server.Url;
    public string Temp { get; } = Directory.CreateTempSubdirectory("obvonor-platform-tests-").FullName;
    public string GitExePath => _server.GitExePath;
    public string PlatformFolder { get; } = Path.Combine(AppContext.BaseDirectory, Configurations.RootFolder);

    private readonly PlatformServerProcess _server;
    private Task _upload;

    public PlatformServerFixture()
    {
        if (Directory.Exists(PlatformFolder)) { Directory.Delete(PlatformFolder, true); }
        _server = new PlatformServerProcess(typeof(PlatformServerFixture).Assembly, Path.Combine(Temp, "server"), User);

        // The parts the platform jobs compose, and an empty shell for the editors they reload.
        var container = new CompositionContainer(new TypeCatalog(typeof(PlatformsService), typeof(PlatformSdkService),
            typeof(ProjectLoaderService), typeof(TsfmuService), typeof(ProjectHistoryService),
            typeof(ContextMenuDefinition), typeof(ContextMenuBuilder), typeof(CommandService),
            typeof(ImportRequirementFileCommandDefinition), typeof(ImportRequirementFolderCommandDefinition), typeof(DeleteRequirementFolderCommandDefinition),
            typeof(RebuildKnowledgeBaseCommandDefinition), typeof(OpenInFolderCommandDefinition), typeof(DeleteDocumentFileCommandDefinition),
            typeof(ImportTsfmuFileCommandDefinition)));
        container.ComposeExportedValue(container);
        var shell = DispatchProxy.Create<IShell, ShellProxy>();
        IoC.GetInstance = (type, key) => type == typeof(IShell) ? shell : container.GetExportedValue<object>(key ?? AttributedModelServices.GetContractName(type));
        IoC.GetAllInstances = type => container.GetExportedValues<object>(AttributedModelServices.GetContractName(type));
        Container = container;

        var first = new PlatformsService();
        var configuration = first.Configuration;
        configuration.PolarionUrl = Url;
        configuration.TestBenchProject = BenchProject;
        configuration.GitPath = GitExePath;
        configuration.GitToken = "git-token";
        configuration.RepositoryUrl = Url + "/repository";
        configuration.RespositoryToken = Token;
        configuration.IPassInterfaceWorkItemServiceUrl = Url + "/ipass/workitems";
        configuration.AiUrl = Url + "/ai";
        configuration.AiStatusSearchInterval = 1;
        first.SaveConfigration();
    }

    public CompositionContainer Container { get; }

    /// <summary>
    /// A new platform service with its imports composed; it loads the configuration file the
    /// first one saved, which points every URL at the server.
    /// </summary>
    public PlatformsService Service(string user = User)
    {
        var service = new PlatformsService();
        Container.SatisfyImportsOnce(service);
        service.Configuration.User = user;
        return service;
    }

    /// <summary>A new platform service logged in, with the project on the bench checked out.</summary>
    public async Task<PlatformsService> LoadedAsync(string user = User, string password = Password)
    {
        await (_upload ??= UploadAsync());
        var service = Service(user);
        Assert.True((await service.Platform.LoginAsync(Url, user, password)).Success);
        var (success, message) = await service.LoadProjectAsync(Project, BenchId);
        Assert.True(success, message);
        // Each test starts from the committed working copy.
        foreach (var args in new[] { "reset -q --hard", "clean -q -f -d" })
        {
            using var git = Process.Start(new ProcessStartInfo(GitExePath, "-C \"" + service.DataContext.WorkspacePath + "\" " + args))!;
            git.WaitForExit();
        }
        Directory.CreateDirectory(Cases(service));
        return service;
    }

    /// <summary>The cases folder of the working copy.</summary>
    public static string Cases(PlatformsService service) => Path.Combine(service.DataContext.WorkspacePath, Configurations.CasesFolder);

    /// <summary>The case the first upload carries.</summary>
    public static string StartCase(PlatformsService service) => Path.Combine(service.DataContext.WorkspacePath, "Project", "CaseRepositories", "Cases", "start.cas");

    /// <summary>The first upload: a local project (one case) becomes the bench's repository.</summary>
    private async Task UploadAsync()
    {
        // The layout of a local project: its cases under Project/CaseRepositories.
        var local = Directory.CreateDirectory(Path.Combine(Temp, "local", "Project", "CaseRepositories", "Cases")).FullName;
        File.WriteAllText(Path.Combine(local, "start.cas"), "<TestCase />");
        File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(Temp, "local", Configurations.ResourcesFolder)).FullName, "signals.json"), "[{\"name\":\"MotorSpeed\"}]");
        var projectFile = Path.Combine(Temp, "local", "local.Txe");
        File.WriteAllText(projectFile, "");
        var service = Service();
        Assert.True((await service.Platform.LoginAsync(Url, User, Password)).Success);
        var result = await service.CommitLocalProjectAsync(Project, ProjectName, BenchId, "HIL Bench 1", "DRV_HB01", projectFile);
        Assert.True(result.Success, result.Message);
    }

    public void Dispose()
    {
        _server.Dispose();
        Directory.Delete(Temp, true);
        if (Directory.Exists(PlatformFolder)) { Directory.Delete(PlatformFolder, true); }
        File.Delete(Path.Combine(AppContext.BaseDirectory, Configurations.ConfigurationFileName));
    }

    public class ShellProxy : DispatchProxy
    {
        private readonly BindableCollection<IDocument> _documents = new();

        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.Name == "get_Documents" ? _documents : throw new NotSupportedException(targetMethod.Name);
    }
}

[CollectionDefinition("PlatformServer")]
public class PlatformServerCollection : ICollectionFixture<PlatformServerFixture>
{
}
