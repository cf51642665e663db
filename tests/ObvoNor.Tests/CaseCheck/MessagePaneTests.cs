/*
 * Tests MessageViewModel's filtering. Two files get two messages each, b.cas before a.cas, and the
 * tests check the file list, the visible messages and the summary texts.
 */
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Message.Models;
using ObvoNor.Modules.Message.ViewModels;
using Xunit;

namespace ObvoNor.Tests.CaseCheck;

public class MessagePaneTests
{
    private readonly MessageViewModel pane = new();

    public MessagePaneTests()
    {
        // Item sets SourceFile to other.cas, but each message is expected under the file it is
        // given for.
        pane.ReplaceMessages("b.cas", [Item(MessageType.Error), Item(MessageType.Warning)]);
        pane.ReplaceMessages("a.cas", [Item(MessageType.Error), Item(MessageType.Info)]);
    }

    [Fact]
    public void Unfiltered_FilesListAllThenEachFileOnce_AndSummariesGiveTotals()
    {
        // All comes first, then the files sorted by name rather than in the order they were added.
        Assert.Equal(["All", "a.cas", "b.cas"], pane.Files.Select(file => file.DisplayName));
        Assert.Equal(4, pane.VisibleMessages.Count);
        Assert.Equal("Errors : 2", pane.ErrorSummary);
    }

    [Fact]
    public void Filters_ByFileAndType_AndSummariesCountWhatIsHidden()
    {
        pane.SelectedFile = "b.cas";
        pane.ShowWarning = false;

        var message = Assert.Single(pane.VisibleMessages);
        Assert.Equal(("b.cas", MessageType.Error), (message.SourceFile, message.Type));
        Assert.Equal("2 Errors, 1 shown", pane.ErrorSummary);
        Assert.Equal("1 Warnings, 0 shown", pane.WarningSummary);
    }

    [Fact]
    public void ReplaceMessages_OfTheSelectedFileWithNone_FallsBackToAll()
    {
        pane.SelectedFile = "a.cas";

        // A.CAS replaces a.cas, so file names match regardless of letter case. The selected file
        // is left with no messages, so the selection falls back to All.
        pane.ReplaceMessages("A.CAS", []);

        Assert.Equal("All", pane.SelectedFile);
        Assert.Equal(["b.cas", "b.cas"], pane.VisibleMessages.Select(message => message.SourceFile));
    }

    private static MessageItem Item(MessageType type) => new() { Message = type.ToString(), Type = type, SourceFile = "other.cas" };
}
