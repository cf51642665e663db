/*
 * Opens local projects through the LocalProjectHost composition. LoadProject turns the case
 * repositories folder into the project tree, showing only known file kinds. The extracted
 * resources archive feeds the signal explorer and the library explorer's Operation Center. Those
 * loads finish asynchronously, so their results are awaited with WaitFor, and each test gets a
 * fresh host and temporary folder that are disposed afterwards.
 */
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using ObvoNor.Modules.MainWindow.Services;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// Opening a local project: the case repositories become the project tree, the resources folder
/// fills the signal and library explorers.
/// </summary>
public class OpenLocalProjectTests : IDisposable
{
    /// <summary>
    /// A new host for each test makes IoC point at this test's container.
    /// </summary>
    private readonly LocalProjectHost host = new();
    private readonly string project = Directory.CreateTempSubdirectory("obvonor-project-").FullName;

    public void Dispose()
    {
        host.Dispose();
        Directory.Delete(project, true);
    }

    [Fact]
    public void LoadProject_ShowsTheCasesAndParametersFoldersWithTheirFiles()
    {
        var repositories = Path.Combine(project, "Project", "CaseRepositories");
        Directory.CreateDirectory(Path.Combine(repositories, "Cases", "Door"));
        Directory.CreateDirectory(Path.Combine(repositories, "Parameters"));
        // Text files are written beside the case and parameter files to check that they get no
        // node.
        foreach (var file in new[] { "Cases/Door/open.cas", "Cases/notes.txt", "Parameters/bench.mpp", "Parameters/limits.cst", "Parameters/notes.txt" })
            File.WriteAllText(Path.Combine(repositories, file), "");

        host.Get<IProjectLoaderService>().LoadProject(repositories);

        // The tree holds one ProjectItem for the repositories folder, with the cases folder first
        // and the parameters folder second.
        var root = Assert.IsType<ProjectItem>(Assert.Single(host.Get<ProjectToolBoxViewModel>().Explorer.Tree.Children));
        Assert.Equal(new[] { typeof(CaseFolderItem), typeof(ParameterFolderItem) }, root.Children.Select(c => c.GetType()));
        // Cases shows only the Door folder, and notes.txt is left out.
        var door = Assert.IsType<CaseFolderItem>(Assert.Single(root.Children[0].Children));
        Assert.Equal(Path.Combine(repositories, "Cases", "Door", "open.cas"), Assert.IsType<CaseFileItem>(Assert.Single(door.Children)).FullPath);
        // In Parameters, a .mpp file becomes a mapping item and a .cst file a constant item, while
        // the text file is skipped.
        Assert.Equal(new[] { typeof(MappingFileItem), typeof(ConstantFileItem) }, root.Children[1].Children.Select(c => c.GetType()));
    }

    /// <summary>
    /// LoadProjectResources (a message box for a missing archive) and LoadSignal (the step dialogs it
    /// refreshes) touch WPF types, so the steps below them run here as they run them: the extracted
    /// folder, the signal explorer's load, the library's APIs.
    /// </summary>
    [Fact]
    public void ProjectResources_FillTheSignalAndLibraryExplorers()
    {
        var resources = Directory.CreateDirectory(Path.Combine(project, "Project", "Resources")).FullName;
        File.Copy(LocalProjectHost.TestArchive(), Path.Combine(resources, "TSFMU-20240105_1330.7z"));
        var loader = host.Get<IProjectLoaderService>();

        // FindLatestTsFmuFolder gives the folder the archive is extracted to, which both loads
        // below then read.
        var extracted = host.Get<ITsfmuService>().FindLatestTsFmuFolder(resources);
        var signals = host.Get<SignalExplorerViewModel>();
        signals.LoadData(extracted);
        loader.LoadApi(extracted);

        // The signal tree is filled asynchronously, and two top-level children are expected from
        // the archive.
        LocalProjectHost.WaitFor(() => signals.Explorer.Tree?.Children.Count == 2);
        var library = host.Get<LibraryExplorerViewModel>().LibraryTree;
        // Exactly one library node has the Operation Center category. Its APIs sit three levels
        // down, under Bench and one further node.
        var operations = Assert.Single(library.Children, c => c.Category == "Operation Center");
        Assert.Equal("Bench", Assert.Single(operations.Children).Text);
        Assert.Equal(new[] { "SetVoltage", "PowerOff" }, operations.Children[0].Children[0].Children.Select(c => c.Text));
    }

    [Fact]
    public void LoadApi_FallsBackToTheDefaultMiniApisBesideTheProgram()
    {
        // The default file is read from a Configs folder under the test binary's base directory.
        // It is created there for this test and deleted in finally, so later tests don't see it.
        var configs = Path.Combine(AppContext.BaseDirectory, "Configs");
        Directory.CreateDirectory(configs);
        File.WriteAllLines(Path.Combine(configs, "DefaultMiniAPIs.ini"), new[] { "[Open]", "namespace=Port" });
        try
        {
            // The project folder holds no extracted resources, and LoadApi falls back to the
            // default file.
            host.Get<IProjectLoaderService>().LoadApi(project);

            var library = host.Get<LibraryExplorerViewModel>().LibraryTree;
            LocalProjectHost.WaitFor(() => library.Children.Any(c => c.Category == "Operation Center"));
            var operations = library.Children.Single(c => c.Category == "Operation Center");
            // Three single nodes lead from Operation Center down to the one API that the [Open]
            // section gives.
            Assert.Equal("Open", operations.Children.Single().Children.Single().Children.Single().Text);
        }
        finally
        {
            Directory.Delete(configs, true);
        }
    }
}
