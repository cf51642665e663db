/*
 * Runs the project explorer's paste handler on a loaded project tree after putting nodes on the
 * clipboard. A copy beside its source gets a Copy suffix, and a cut moves file and node together.
 * A folder pasted onto one of the same name is merged with conflicting files renamed, and a folder
 * cut and pasted into its own parent stays as it was. Each file's content is its own relative
 * path, so the content shows which source a result came from.
 */
using ObvoNor.Modules.Explorers.Project;
using ObvoNor.Modules.Explorers.Project.Commands;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.MainWindow.Services;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// Paste in the project explorer, run by its handler on the loaded project tree, after a copy or a
/// cut put nodes on the clipboard.
/// </summary>
public class ProjectCommandsTests : IDisposable
{
    private readonly LocalProjectHost host = new();
    private readonly string cases;
    private readonly ExplorerViewModel explorer;

    public ProjectCommandsTests()
    {
        var repositories = Directory.CreateTempSubdirectory("obvonor-commands-").FullName;
        cases = Path.Combine(repositories, "Cases");
        // Door holds open.cas and close.cas, and Archive/Door holds another open.cas that clashes
        // with Door's when merged.
        foreach (var file in new[] { Path.Combine("Door", "open.cas"), Path.Combine("Door", "close.cas"), Path.Combine("Archive", "Door", "open.cas") })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(cases, file)));
            File.WriteAllText(Path.Combine(cases, file), file);
        }
        host.Get<IProjectLoaderService>().LoadProject(repositories);
        explorer = host.Get<ProjectToolBoxViewModel>().Explorer;
    }

    public void Dispose()
    {
        host.Dispose();
        // cases lies directly under the repositories folder, so its parent is the whole temporary
        // tree.
        Directory.Delete(Path.GetDirectoryName(cases), true);
    }

    /// <summary>
    /// The cases folder is the first child of the single project root.
    /// </summary>
    private CaseFolderItem Cases => (CaseFolderItem)explorer.Tree.Children[0].Children[0];

    /// <summary>
    /// Walks down from the cases folder by each child's Text, and Single throws if a name is
    /// missing or repeated.
    /// </summary>
    private TreeItemBase Node(params string[] path) =>
        path.Aggregate((TreeItemBase)Cases, (node, text) => node.Children.Single(c => c.Text == text));

    /// <summary>
    /// Copy and cut read the grid's selection (WPF), so what they do with it is done here: the
    /// selection goes to the clipboard under the first item's category.
    /// </summary>
    private void Copy(bool cut, params TreeItemBase[] selection)
    {
        var clipboard = host.Get<ClipboardService>();
        // The clipboard key is the category of the first selected item, and the whole selection
        // goes under it.
        if (cut)
            clipboard.Cut(selection[0].Category, selection.ToList());
        else
            clipboard.Copy(selection[0].Category, selection.ToList());
    }

    private void Paste(TreeItemBase target)
    {
        // The handler pastes into the explorer's selected item, so the target is selected first.
        explorer.SelectedItem = target;
        // The handler is found among all ICommandHandler exports, and its task is waited on so the
        // files are in place before the asserts.
        Caliburn.Micro.IoC.GetAll<ICommandHandler>().OfType<PasteCommandHandler>().Single().Run(null).Wait();
    }

    [Fact]
    public void PastingACopyBesideItsSourceGivesItTheCopyLabel()
    {
        Copy(false, Node("Door", "open.cas"));
        Paste(Node("Door"));

        // The copy keeps the source text and gets " - Copy" before the extension, and the original
        // stays.
        Assert.Equal("Door" + Path.DirectorySeparatorChar + "open.cas", File.ReadAllText(Path.Combine(cases, "Door", "open - Copy.cas")));
        Assert.Contains(Node("Door").Children, c => c.Text == "open - Copy.cas");
        Assert.True(File.Exists(Path.Combine(cases, "Door", "open.cas")));
    }

    [Fact]
    public void CutAndPasteMovesAFileAndItsNode()
    {
        var close = Node("Door", "close.cas");
        Copy(true, close);
        Paste(Node("Archive"));

        Assert.False(File.Exists(Path.Combine(cases, "Door", "close.cas")));
        // The same node object is moved: its FullPath and Category now follow the Archive folder,
        // and Door no longer lists it.
        Assert.Equal(Path.Combine(cases, "Archive", "close.cas"), close.FullPath);
        Assert.Same(close, Node("Archive", "close.cas"));
        Assert.Equal(Node("Archive").Category, close.Category);
        Assert.DoesNotContain(Node("Door").Children, c => c.Text == "close.cas");
    }

    [Fact]
    public void AFolderPastedOntoOneOfTheSameNameIsMergedIntoIt()
    {
        Copy(true, Node("Archive", "Door"));
        Paste(Cases);

        Assert.False(Directory.Exists(Path.Combine(cases, "Archive", "Door")));
        Assert.Empty(Node("Archive").Children);
        // open.cas already exists in Door, so the incoming file is renamed with " - _Merged". The
        // emptied Archive/Door goes from both disk and tree.
        Assert.Equal(Path.Combine("Archive", "Door", "open.cas"), File.ReadAllText(Path.Combine(cases, "Door", "open - _Merged.cas")));
        Assert.Contains(Node("Door").Children, c => c.Text == "open - _Merged.cas");
    }

    [Fact]
    public void AFolderCutAndPastedIntoItsOwnParentStaysAsItWas()
    {
        Copy(true, Node("Door"));
        Paste(Cases);

        Assert.True(File.Exists(Path.Combine(cases, "Door", "open.cas")));
        // Both files are still listed, compared after sorting by name.
        Assert.Equal(["close.cas", "open.cas"], Node("Door").Children.Select(c => c.Text).Order());
    }
}
