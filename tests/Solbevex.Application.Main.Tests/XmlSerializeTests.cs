using System.Xml.Serialization;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Xunit;

namespace Solbevex.Application.Main.Tests;

public abstract class SampleTree : TreeItemBase
{
}

[XmlInclude(typeof(SampleItem))]
[XmlInclude(typeof(SampleContent))]
public class SampleRoot : SampleTree
{
}

[XmlInclude(typeof(SampleContent))]
public class SampleItem : TreeItemBase
{
}

public class SampleContent
{
    public string Value { get; set; }
}

public class XmlSerializeTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory("xmlserialize").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    private static SampleRoot NewTree()
    {
        var root = new SampleRoot { Text = "root", Id = "r" };
        var child = new SampleItem { Text = "child", Category = "c", Content = new SampleContent { Value = "v" }, Parent = root };
        child.Children.Add(new SampleItem { Text = "grandchild", Parent = child });
        root.Children.Add(child);
        return root;
    }

    [Fact]
    public void WriteThenReadGivesTheTreeBackWithoutParentLinks()
    {
        var path = Path.Combine(folder, "tree.xml");
        XmlSerialize<SampleRoot>.Write(NewTree(), path);

        var read = XmlSerialize<SampleRoot>.Read(path);

        var child = Assert.IsType<SampleItem>(Assert.Single(read.Children));
        Assert.Equal("child", child.Text);
        Assert.Equal("v", Assert.IsType<SampleContent>(child.Content).Value);
        Assert.Equal("grandchild", Assert.Single(child.Children).Text);
        Assert.Null(child.Parent);
    }

    [Fact]
    public void ReadOfAFileThatIsNotXmlOfTheTypeThrows()
    {
        var path = Path.Combine(folder, "bad.xml");
        File.WriteAllText(path, "not xml");

        Assert.Throws<InvalidOperationException>(() => XmlSerialize<SampleRoot>.Read(path));
    }

    [Fact]
    public void ReadWithGivesTheDerivedTypeTheFileWasWrittenFrom()
    {
        var path = Path.Combine(folder, "tree.xml");
        XmlSerialize<SampleTree>.Write(NewTree(), path);

        var read = XmlSerialize<SampleTree>.ReadWith(path);

        Assert.IsType<SampleRoot>(read);
        Assert.Equal("r", read.Id);
    }

    [Fact]
    public void ReadWithGivesNullForAnUnreadableFile()
    {
        var path = Path.Combine(folder, "empty.xml");
        File.WriteAllText(path, string.Empty);

        Assert.Null(XmlSerialize<SampleTree>.ReadWith(path));
        Assert.Null(XmlSerialize<SampleTree>.ReadWith(Path.Combine(folder, "missing.xml")));
    }

    [Fact]
    public void WrittenStreamIsReadFromItsStart()
    {
        var list = new List<SampleItem> { new SampleItem { Text = "a" }, new SampleItem { Text = "b" } };

        using var stream = XmlSerialize<List<SampleItem>>.Write(list);

        Assert.Equal(new[] { "a", "b" }, XmlSerialize<List<SampleItem>>.Read(stream).Select(i => i.Text));
    }

    [Fact]
    public void CloneIsADeepCopy()
    {
        var tree = NewTree();

        var clone = XmlSerialize<SampleRoot>.Clone(tree);

        Assert.NotSame(tree.Children[0], clone.Children[0]);
        Assert.NotSame(tree.Children[0].Content, clone.Children[0].Content);
        Assert.Equal("grandchild", clone.Children[0].Children[0].Text);
    }
}
