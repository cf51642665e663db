/*
 * Checks what ClipboardService keeps: under each key, a list of nodes and whether they were cut. A
 * selected node is dropped when one of its ancestors below a fixed folder is selected too. Nothing
 * is returned for a null or different key.
 */
using ObvoNor.Modules.Explorers.Project;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using Solbevex.Application.Main.Framework.Items;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// What copy and cut put on the project explorer's clipboard.
/// </summary>
public class ClipboardServiceTests : IDisposable
{
    private readonly string repositories = Directory.CreateTempSubdirectory("obvonor-clipboard-").FullName;
    private readonly TreeItemBase cases;

    public ClipboardServiceTests()
    {
        Directory.CreateDirectory(Path.Combine(repositories, "Cases", "Door"));
        File.WriteAllText(Path.Combine(repositories, "Cases", "Door", "open.cas"), "");
        // The project item built on the temporary folder reads the folders from disk, and its
        // first child is the fixed Cases folder.
        cases = new ProjectItem(repositories).Children[0];
    }

    public void Dispose() => Directory.Delete(repositories, true);

    [Fact]
    public void OnlyTheTopMostSelectedNodesAreKeptBelowAFixedFolder()
    {
        var door = cases.Children[0];
        var clipboard = new ClipboardService();

        clipboard.Cut("CaseFolder", new[] { door, door.Children[0] });
        Assert.True(clipboard.TryGetClipboardData("CaseFolder", out var cut));
        Assert.True(cut.IsCut);
        // The file is dropped because its parent folder is selected as well, and the cut flag is
        // kept.
        Assert.Equal(new[] { door }, cut.List);

        // The walk up stops at the fixed cases folder, so a folder below it stays on its own.
        clipboard.Copy("CaseFolder", new[] { cases, door });
        Assert.True(clipboard.TryGetClipboardData("CaseFolder", out var copied));
        Assert.False(copied.IsCut);
        Assert.Equal(new[] { cases, door }, copied.List);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("ParameterFolder")]
    public void NothingIsPastedUnderAnotherOrEmptyKey(string key)
    {
        var clipboard = new ClipboardService();
        clipboard.Copy("CaseFolder", new[] { cases.Children[0] });

        // Nodes copied under CaseFolder cannot be pasted under a null key or another key, and
        // TryGetClipboardData then gives out null.
        Assert.False(clipboard.CanPaste(key));
        Assert.False(clipboard.TryGetClipboardData(key, out var data));
        Assert.Null(data);
    }
}
