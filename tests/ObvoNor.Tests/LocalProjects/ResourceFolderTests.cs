/*
 * Exercises the resources folder. TsfmuService picks the newest validly named TSFMU archive and
 * extracts it into a sibling folder ending in _json, then JsonFormatSignalsReader and
 * JsonFormatAPIsReader read the signal tree and the API groups from that folder. Each test gets
 * its own temporary folder, which Dispose deletes recursively. ExtractedFolder copies the shared
 * test archive in under one fixed name before extracting, so the readers always see the same data.
 */
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.Explorers.Library;
using ObvoNor.Modules.Explorers.Signal;
using ObvoNor.Modules.Explorers.Signal.Models;
using ObvoNor.Modules.MainWindow.Services;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// A project's resources folder: the newest TSFMU archive is extracted once, and the signal and API
/// files in it are read as the project loader reads them.
/// </summary>
public class ResourceFolderTests : IDisposable
{
    /// <summary>
    /// The date in this name ranks it newest among the archives the first test adds. Its extraction
    /// folder is this name with .7z replaced by _json.
    /// </summary>
    private const string Archive = "TSFMU-20240105_1330.7z";
    private readonly string folder = Directory.CreateTempSubdirectory("obvonor-resources-").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    private string ExtractedFolder()
    {
        // Copying under the fixed name makes the extraction folder's name predictable.
        File.Copy(LocalProjectHost.TestArchive(), Path.Combine(folder, Archive));
        return new TsfmuService().FindLatestTsFmuFolder(folder);
    }

    [Fact]
    public void TsfmuService_ExtractsTheNewestValidArchiveOnce()
    {
        File.Copy(LocalProjectHost.TestArchive(), Path.Combine(folder, "TSFMU-20231231_2359.7z"));
        // Month 13 makes the date invalid, so this archive is skipped even though its text would
        // sort after the chosen one.
        File.WriteAllText(Path.Combine(folder, "TSFMU-20241301_0000.7z"), "not a date");
        // The later date does not count, because only .7z names are candidates.
        File.WriteAllText(Path.Combine(folder, "TSFMU-20991231_2359.zip"), "not a 7z name");
        var service = new TsfmuService();

        var extracted = ExtractedFolder();

        // 2024-01-05 beats 2023-12-31, so the newer archive is the one extracted.
        Assert.Equal(Path.Combine(folder, "TSFMU-20240105_1330_json"), extracted);
        Assert.True(File.Exists(Path.Combine(extracted, "sysvar.json")));
        // After a file is deleted, a second call returns the existing folder and does not extract
        // again, which is why can.json stays missing.
        File.Delete(Path.Combine(extracted, "can.json"));
        Assert.Equal(extracted, service.FindLatestTsFmuFolder(folder));
        Assert.False(File.Exists(Path.Combine(extracted, "can.json")));
        // The older archive is never extracted.
        Assert.False(Directory.Exists(Path.Combine(folder, "TSFMU-20231231_2359_json")));
    }

    [Fact]
    public void TsfmuService_GivesNullWithoutFolderOrArchive()
    {
        var service = new TsfmuService();
        // A folder that does not exist gives null rather than an exception.
        Assert.Null(service.FindLatestTsFmuFolder(Path.Combine(folder, "missing")));
        // The lowercase prefix does not match. This empty file would throw if it were treated as
        // an archive, as the broken-archive test shows, so the null here proves it was skipped.
        File.WriteAllText(Path.Combine(folder, "tsfmu-20240105_1330.7z"), "");
        Assert.Null(service.FindLatestTsFmuFolder(folder));
    }

    [Fact]
    public void TsfmuService_ThrowsOnABrokenArchive()
    {
        // The name is correct but the content is not 7z. A failed extraction surfaces as an
        // exception, unlike a missing folder or a wrong name, which give null.
        File.WriteAllText(Path.Combine(folder, Archive), "no 7z signature");
        Assert.ThrowsAny<Exception>(() => new TsfmuService().FindLatestTsFmuFolder(folder));
    }

    [Fact]
    public void SignalsReader_BuildsSystemAndBusSignalTrees()
    {
        var tree = new SignalTree();

        JsonFormatSignalsReader.LoadSignalFromFolder(tree, ExtractedFolder());

        // System variables form the first branch, and each bus type follows as its own branch.
        Assert.Equal(new[] { "SystemVariable", "CAN" }, tree.Children.Select(c => c.Text));
        var system = tree.Children[0];
        Assert.Equal(new[] { "Engine", "Ignition" }, system.Children.Select(c => c.Text));
        var engine = system.Children[0].Children;
        var speed = Assert.IsType<SignalStepModel>(engine[0].Content);
        Assert.Equal("System/SystemVariable/Engine/Speed", speed.MappingLabel.Text);
        // The label joins System, the category and the path with slashes. Whether a variable is
        // writable comes from sysvar.json.
        Assert.False(((VariableInfo)speed.Variable.Content).IsWritable);
        // The second Engine entry becomes a vector signal model rather than a scalar one.
        Assert.IsType<VectorSignalStepModel>(engine[1].Content);

        var channels = tree.Children[1].Children;
        // Each channel gets its own node, named after the cluster with the channel in parentheses.
        Assert.Equal(new[] { "Body(CAN1)", "Body(CAN2)" }, channels.Select(c => c.Text));
        var frame = channels[0].Children.Single().Children.Single();
        Assert.Equal(new[] { "Open", "Locked" }, frame.Children.Select(c => c.Text));
        var open = Assert.IsType<SignalStepModel>(((StepTreeItem)frame.Children[0]).Content);
        Assert.Equal("Bus/CAN/Body/Door/DoorFrame/Open", open.MappingLabel.Text);
        // A signal without a node hangs under the frame directly below the channel.
        Assert.Equal("On", channels[1].Children.Single().Children.Single().Text);
    }

    [Fact]
    public void SignalsReader_GivesEachSignalOfAFrameItsOwnVariable()
    {
        var tree = new SignalTree();

        JsonFormatSignalsReader.LoadSignalFromFolder(tree, ExtractedFolder());

        var frame = tree.Children[1].Children[0].Children.Single().Children.Single();
        // The variable text uses double slashes and ends with the cluster, node, frame and signal
        // name, so signals in the same frame never share a variable.
        Assert.All(frame.Children, signal => Assert.EndsWith("//Body//Door//DoorFrame//" + signal.Text,
            ((SignalStepModel)((StepTreeItem)signal).Content).Variable.Text));
    }

    [Fact]
    public void SignalsReader_DropsOnlyTheUnreadableFile()
    {
        var extracted = ExtractedFolder();
        // Breaking only can.json drops the CAN branch, while the system variables still load.
        File.WriteAllText(Path.Combine(extracted, "can.json"), "{ broken");
        var tree = new SignalTree();

        JsonFormatSignalsReader.LoadSignalFromFolder(tree, extracted);
        // A missing folder adds nothing to the tree and does not throw.
        JsonFormatSignalsReader.LoadSignalFromFolder(tree, Path.Combine(folder, "missing"));

        Assert.Equal("SystemVariable", Assert.Single(tree.Children).Text);
    }

    [Fact]
    public void ApisReader_GroupsByScopeAndGroupWithTypedArguments()
    {
        var apis = JsonFormatAPIsReader.LoadApisFromFolder(ExtractedFolder());

        // The outer key is the scope (Bench) and the inner key is the group (Power). The value
        // lists the methods in file order.
        var power = Assert.Single(Assert.Single(apis).Value);
        Assert.Equal(("Bench", "Power"), (apis.Keys.Single(), power.Key));
        Assert.Equal(new[] { "SetVoltage", "PowerOff" }, power.Value.Select(m => m.Name));
        var setVoltage = power.Value[0];
        Assert.Equal(new[] { ("channel", "s32", "Channel", "0"), ("volts", "double", "Volts", "0.0") },
            setVoltage.Arguments.Select(a => (a.Name, a.DataType, a.Description, a.DefaultValue)));
        Assert.Equal("s32", Assert.Single(setVoltage.ReturnValues).DataType);
        // Doc carries the example call text from the file.
        Assert.Equal("SetVoltage(1, 12.0)", setVoltage.Doc);
    }

    [Fact]
    public void ApisReader_GivesNullWithoutTheFileAndEmptyForBadJson()
    {
        var extracted = ExtractedFolder();
        // The temporary folder holds only the archive and not the API file, so the result is null.
        // A missing folder also gives null.
        Assert.Null(JsonFormatAPIsReader.LoadApisFromFolder(folder));
        Assert.Null(JsonFormatAPIsReader.LoadApisFromFolder(Path.Combine(folder, "missing")));
        // The API file is found by this fixed name. If it is present but holds malformed JSON, the
        // result is an empty collection rather than null.
        File.WriteAllText(Path.Combine(extracted, "2023_06_28_v1.1.0.json"), "[ broken");
        Assert.Empty(JsonFormatAPIsReader.LoadApisFromFolder(extracted));
    }
}
