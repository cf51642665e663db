/*
 * Checks that an object written through the serializer for an abstract base type comes back from
 * ReadWith as its concrete derived type with its Id kept, inside a temporary folder that Dispose
 * deletes recursively.
 */
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Xunit;

namespace Solbevex.Application.Main.Tests;

/// <summary>
/// Abstract, so any object actually written has a runtime type different from the serializer's
/// declared one.
/// </summary>
public abstract class SampleTree : TreeItemBase
{
}

public class SampleRoot : SampleTree
{
}

public class XmlSerializeTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory("xmlserialize").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void ReadWithGivesTheDerivedTypeTheFileWasWrittenFrom()
    {
        var path = Path.Combine(folder, "tree.xml");
        XmlSerialize<SampleTree>.Write(new SampleRoot { Text = "root", Id = "r" }, path);

        var read = XmlSerialize<SampleTree>.ReadWith(path);

        // The variable's static type is SampleTree, so this asserts the runtime type.
        Assert.IsType<SampleRoot>(read);
        Assert.Equal("r", read.Id);
    }
}
