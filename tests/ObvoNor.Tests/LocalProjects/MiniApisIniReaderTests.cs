/*
 * Each test writes the given lines to a temporary file, which Dispose deletes, and reads it with
 * MiniAPIsIniReader.LoadFromFile. The result is a dictionary of dictionaries whose inner keys are
 * namespaces and whose values list methods in file order.
 */
using ObvoNor.Modules.Explorers.Library;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// Configs/DefaultMiniAPIs.ini, the library's APIs when the project gives none.
/// </summary>
public class MiniApisIniReaderTests : IDisposable
{
    private readonly string file = Path.GetTempFileName();

    public void Dispose() => File.Delete(file);

    private Dictionary<string, Dictionary<string, List<Modules.Entities.TestCase.MethodInfo>>> Read(params string[] lines)
    {
        File.WriteAllLines(file, lines);
        return MiniAPIsIniReader.LoadFromFile(file);
    }

    [Fact]
    public void MethodsAreGroupedByNamespaceWithDecodedTextsAndTypedArguments()
    {
        var apis = Read(
            "; the port methods",
            "[Open]",
            "namespace=Port",
            "doc=T3BlbnMgdGhlIHBvcnQ=",
            "description=T3BlbihuYW1lKQ",
            "Darg1=name,0,16,UG9ydCBuYW1l",
            "Darg2=timeout,-1,4",
            "Darg3=dropped,0",
            "Darg4=ratio,0,11",
            "[Close]",
            "namespace=Port",
            "doc=plain text!");

        var port = Assert.Single(Assert.Single(apis).Value);
        Assert.Equal("Port", port.Key);
        Assert.Equal(new[] { "Open", "Close" }, port.Value.Select(m => m.Name));
        var open = port.Value[0];
        Assert.Equal(("Opens the port", "Open(name)"), (open.Description, open.Doc));
        // The two-field "dropped" argument is left out. An argument with no fourth field gets an
        // empty description, and defaults come out as "" for string, "0" for uint and "0.0" for
        // double.
        Assert.Equal(new[] { ("name", "string", "Port name", ""), ("timeout", "uint", "", "0"), ("ratio", "double", "", "0.0") },
            open.Arguments.Select(a => (a.Name, a.DataType, a.Description, a.DefaultValue)));
        // One return value named ReturnValue is expected although the section lists none.
        Assert.Equal("ReturnValue", Assert.Single(open.ReturnValues).Name);
        // The Close doc is not valid base64, as it holds a space and "!", and it is kept as
        // written.
        Assert.Equal("plain text!", port.Value[1].Description);
    }

    [Fact]
    public void AMissingFileGivesNoApis()
    {
        Assert.Empty(MiniAPIsIniReader.LoadFromFile(file + ".missing"));
    }

    [Fact]
    public void AShortParameterKeyThrows()
    {
        // A key shorter than the Darg form, here "D1", makes the read fail.
        Assert.ThrowsAny<Exception>(() => Read("[Open]", "D1=name,0,16"));
    }

    [Fact]
    public void AMethodWithoutNamespaceIsGroupedUnderAnEmptyOne()
    {
        Assert.Equal("Open", Assert.Single(Assert.Single(Read("[Open]", "doc=T3Blbg==")).Value[""]).Name);
    }
}
