using Solbevex.Application.Main.Framework.Items;
using Xunit;

namespace Solbevex.Application.Main.Tests;

public class TreeItemBaseTests
{
    [Fact]
    public void LevelAndFullPathFollowTheParents()
    {
        var root = new TreeItemBase { Text = "root" };
        var folder = new TreeItemBase { Text = "folder", Parent = root };
        var leaf = new TreeItemBase { Text = "leaf", Parent = folder };

        Assert.Equal(0, root.Level);
        Assert.Equal(2, leaf.Level);
        Assert.Equal(Path.Combine("root", "folder", "leaf"), leaf.FullPath);
    }
}
