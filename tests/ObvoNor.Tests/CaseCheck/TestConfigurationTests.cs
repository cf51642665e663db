/*
 * Exercises the test-configuration editor. A configuration opened at a path in a fresh folder is
 * edited, saved to the path the editor keeps in FilePath, and read back by a second editor.
 * Deleting report infos is checked for matching items by reference.
 */
using ObvoNor.Modules.Configurations.Models;
using ObvoNor.Modules.Configurations.ViewModels;
using Xunit;

namespace ObvoNor.Tests.CaseCheck;

public class TestConfigurationTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own temporary folder, which
    /// Dispose removes with everything in it.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("tcf").FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public async Task Save_WritesTheFileItWasOpenedWith_AndLoadReadsItBack()
    {
        var path = Path.Combine(folder, "run.tcf");
        var editor = new TestConfigurationViewModel();
        await editor.Load(path);
        editor.Model.LoopExecution = true;
        editor.Model.LoopCount = 3;
        editor.Model.ReportFileType = ReportFileType.Pdf;
        editor.Model.ReportInfos.Add(new ReportInfoItemModel { Key = "Bench", Value = "B1", Description = "" });

        // Saving to FilePath rather than to path only reaches run.tcf if Load recorded the path it
        // was given.
        await editor.Save(editor.FilePath);
        var reopened = new TestConfigurationViewModel();
        await reopened.Load(path);

        Assert.Equal((true, 3, ReportFileType.Pdf), (reopened.Model.LoopExecution, reopened.Model.LoopCount, reopened.Model.ReportFileType));
        Assert.Equal("B1", Assert.Single(reopened.Model.ReportInfos).Value);
    }

    [Fact]
    public async Task DeleteReportInfoItem_RemovesOnlyAnItemOfTheList()
    {
        var editor = new TestConfigurationViewModel();
        await editor.Load(Path.Combine(folder, "new.tcf"));
        var item = new ReportInfoItemModel { Key = "Bench" };
        editor.Model.ReportInfos.Add(item);

        // An instance with the same Key but a different identity leaves the list as it was; only
        // the added item itself is removed.
        editor.DeleteReportInfoItem(new ReportInfoItemModel { Key = "Bench" });
        Assert.Single(editor.Model.ReportInfos);
        editor.DeleteReportInfoItem(item);
        Assert.Empty(editor.Model.ReportInfos);
    }
}
