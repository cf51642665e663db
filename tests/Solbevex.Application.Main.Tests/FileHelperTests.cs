/*
 * Checks FileHelper's choice of free names, its folder copy and its folder delete. The files live
 * in a per-instance temp folder that Dispose removes.
 */
using Solbevex.Application.Main.Framework.Utilities;
using Xunit;

namespace Solbevex.Application.Main.Tests;

public class FileHelperTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory("filehelper").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void CheckFilePathAddsTheLabelAndThenANumberWhileTaken()
    {
        // The label goes before the extension as " - Copy". Once that name is taken too, " (2)"
        // follows it, so a.cas leads to a - Copy.cas and then a - Copy (2).cas.
        var path = Path.Combine(folder, "a.cas");
        File.WriteAllText(path, "");
        Assert.Equal(Path.Combine(folder, "a - Copy.cas"), FileHelper.CheckFilePath(path, "Copy"));

        File.WriteAllText(Path.Combine(folder, "a - Copy.cas"), "");
        Assert.Equal(Path.Combine(folder, "a - Copy (2).cas"), FileHelper.CheckFilePath(path, "Copy"));
    }

    [Fact]
    public void CheckFilePathTakesAFolderNameWhole()
    {
        // For a folder the whole name, dot included, is the base, so cases.v1 gives cases.v1 - New
        // rather than cases - New.v1.
        var path = Path.Combine(folder, "cases.v1");
        Directory.CreateDirectory(path);

        Assert.Equal(Path.Combine(folder, "cases.v1 - New"), FileHelper.CheckFilePath(path, "New"));
    }

    [Fact]
    public void CopyFileOrFolderCopiesAFolderWithItsSubfolders()
    {
        var source = Path.Combine(folder, "src");
        Directory.CreateDirectory(Path.Combine(source, "sub"));
        File.WriteAllText(Path.Combine(source, "sub", "x.cas"), "x");
        var target = Path.Combine(folder, "dst");

        // The target does not exist beforehand. The copy creates it along with its sub folder and
        // leaves the source in place.
        FileHelper.CopyFileOrFolder(source, target);

        Assert.Equal("x", File.ReadAllText(Path.Combine(target, "sub", "x.cas")));
        Assert.True(File.Exists(Path.Combine(source, "sub", "x.cas")));
    }

    [Fact]
    public void DeleteFolderRemovesItsContentAndIgnoresAMissingFolder()
    {
        var path = Path.Combine(folder, "gone");
        Directory.CreateDirectory(Path.Combine(path, "sub"));
        File.WriteAllText(Path.Combine(path, "sub", "x.cas"), "x");

        // The second call finds the folder already gone and must not throw.
        FileHelper.DeleteFolder(path);
        FileHelper.DeleteFolder(path);

        Assert.False(Directory.Exists(path));
    }
}
