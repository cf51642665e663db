/*
 * Tests CaseCheckService, which runs an ICheck on case files and puts the results in a
 * MessageViewModel pane. One test starts it on the project folder and follows the pane through
 * writes and a delete of case.cas. The other expects a check that throws to become the file's
 * single error.
 */
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Message.Models;
using ObvoNor.Modules.Message.Services;
using ObvoNor.Modules.Message.ViewModels;
using Xunit;

namespace ObvoNor.Tests.CaseCheck;

public class CaseCheckServiceTests : IDisposable
{
    private readonly CheckedProject project = new();
    private readonly MessageViewModel pane = new();

    public void Dispose() => project.Dispose();

    [Fact]
    public void Start_ChecksTheCasesAndFollowsTheirChanges()
    {
        var broken = project.SignalCase();
        // With no mapping listed in the case, the signal step breaks one rule, so the file yields
        // exactly one message.
        broken.LocalMapping.Clear();
        var path = project.Write(broken);
        using var service = new CaseCheckService(project.Check, pane);

        service.Start(project.Folder);

        // Messages arrive off the test thread, so each expectation is polled for up to ten
        // seconds.
        Assert.True(SpinWait.SpinUntil(() => pane.VisibleMessages.Count == 1, 10000));
        Assert.Equal(path, pane.VisibleMessages[0].SourceFile);

        // Write uses case.cas by default, so this correct case overwrites the broken file, and its
        // message is expected to go.
        project.Write(project.SignalCase());
        Assert.True(SpinWait.SpinUntil(() => pane.VisibleMessages.Count == 0, 10000));

        project.Write(broken);
        Assert.True(SpinWait.SpinUntil(() => pane.VisibleMessages.Count == 1, 10000));
        File.Delete(path);
        Assert.True(SpinWait.SpinUntil(() => pane.VisibleMessages.Count == 0, 10000));
    }

    [Fact]
    public void CheckFile_ACheckThatFails_BecomesOneErrorOfTheFile()
    {
        var path = project.Write(new TestCase());
        using var service = new CaseCheckService(new FailingCheck(), pane);

        service.CheckFile(path);

        var message = Assert.Single(pane.VisibleMessages);
        // The exception's message, broken, is carried into the error text along with the file
        // path.
        Assert.Equal((MessageType.Error, MessageResourceText.CheckExecutionFailed(path, "broken")), (message.Type, message.Message));
    }

    private sealed class FailingCheck : ICheck
    {
        public IReadOnlyList<MessageItem> Check(string caseFilePath) => throw new InvalidOperationException("broken");
    }
}
