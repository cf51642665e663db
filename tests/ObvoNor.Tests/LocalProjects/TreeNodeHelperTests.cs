/*
 * Tests TreeNodeHelper.FilterNode on a small tree. One root, Door, holds OpenDoor and Close; the
 * other, Lamp, holds Front, which holds "open lamp". The filter returns new nodes that keep the
 * matches and their ancestors, leaves the input unchanged, and returns null when nothing matches
 * or the text is blank.
 */
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Application.Main.Framework.Items;
using System.Collections.ObjectModel;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// The explorers' search: a filtered copy of the tree keeping the matches and their ancestors.
/// </summary>
public class TreeNodeHelperTests
{
    private static ObservableCollection<TreeItemBase> Tree()
    {
        // Links the node both ways: the child gets its Parent, and the parent gets the child in
        // Children.
        TreeItemBase Node(string text, string id, TreeItemBase parent)
        {
            // Category is derived from the text so the test can check that the copies keep it.
            var node = new TreeItemBase { Text = text, Id = id, Category = "c-" + text, Parent = parent };
            if (parent != null)
                parent.Children.Add(node);
            return node;
        }

        var door = Node("Door", null, null);
        Node("OpenDoor", "o1", door);
        Node("Close", "c1", door);
        var lamp = Node("Lamp", null, null);
        var sub = Node("Front", null, lamp);
        Node("open lamp", "o2", sub);
        return new ObservableCollection<TreeItemBase> { door, lamp };
    }

    [Fact]
    public void MatchesKeepTheirAncestorsAndDropTheirOtherSiblings()
    {
        var nodes = Tree();

        // Matching ignores case: OPEN finds both OpenDoor and "open lamp".
        var result = TreeNodeHelper.FilterNode<StepTreeItem>(nodes, filterText: "OPEN");

        Assert.Equal(new[] { "Door", "Lamp" }, result.Select(n => n.Text));
        Assert.Equal("OpenDoor", Assert.Single(result[0].Children).Text);
        var lampMatch = result[1].Children.Single().Children.Single();
        Assert.Equal(("open lamp", "c-open lamp"), (lampMatch.Text, lampMatch.Category));
        // The copies are relinked, so a match's Parent is the copied ancestor and not the original
        // node.
        Assert.Same(result[1].Children[0], lampMatch.Parent);
        // The source Door still holds both of its children.
        Assert.Equal(2, nodes[0].Children.Count);
    }

    [Fact]
    public void WithIdAndTextBothMustMatch()
    {
        // Only "open lamp" has Id o2 and text that contains "open".
        var result = TreeNodeHelper.FilterNode<StepTreeItem>(Tree(), "o2", "open");

        Assert.Equal("Lamp", Assert.Single(result).Text);
    }

    /// <summary>
    /// Three cases give null rather than an empty list: blank text, text with no match, and Id c1,
    /// whose node "Close" does not contain "open".
    /// </summary>
    [Theory]
    [InlineData(null, " ")]
    [InlineData(null, "nothing")]
    [InlineData("c1", "open")]
    public void BlankFiltersOrNoMatchGiveNull(string id, string text)
    {
        Assert.Null(TreeNodeHelper.FilterNode<StepTreeItem>(Tree(), id, text));
    }
}
