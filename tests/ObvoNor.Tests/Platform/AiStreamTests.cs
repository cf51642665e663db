/*
 * Runs the platform's AI test-step stream against the shared stub server. Each event goes to
 * AIChatViewModel's private static CreateMessagesFromStreamResult through reflection, and the
 * messages it returns are collected. ChatAsync takes the project and bench ids from a loaded
 * service. Passing the same uuid twice continues one conversation, which the history test reads
 * back through ChatHistoryAsync and HistoryMessageRead.
 */
using System.Reflection;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using PlatformSdks.Model;
using Xunit;

namespace ObvoNor.Tests.Platform;

/// <summary>
/// The chat's event stream from the server, as the chat window turns each event into messages.
/// The window itself (AIChatViewModel's instance) needs WPF, so its static event handling is
/// called the way its stream callback calls it.
/// </summary>
[Collection("PlatformServer")]
public class AiStreamTests
{
    /// <summary>
    /// GetMethod gives null if no private static method has this name. The ! only silences the
    /// warning, so a renamed method fails at the first Invoke.
    /// </summary>
    private static readonly MethodInfo CreateMessages = typeof(AIChatViewModel)
        .GetMethod("CreateMessagesFromStreamResult", BindingFlags.NonPublic | BindingFlags.Static)!;

    private readonly PlatformServerFixture _server;

    public AiStreamTests(PlatformServerFixture server) => _server = server;

    private async Task<List<AIMessageModel>> ChatAsync(string apiUrl, string description, string uuid = null)
    {
        var service = await _server.LoadedAsync();
        var messages = new List<AIMessageModel>();
        // One argument array is reused for every event: the first slot carries the event and the
        // second stays null.
        object[] args = { null, null };
        await service.Platform.GenerateTestStepsStreamAsync(new AiTestStepsStreamRequest
        {
            ApiUrl = apiUrl,
            ProjectId = service.DataContext.Project.ProjectId,
            BenchId = service.DataContext.TestBench.BenchId,
            Uuid = uuid ?? Guid.NewGuid().ToString(),
            Description = description,
            OnEventAsync = e =>
            {
                args[0] = e;
                // The messages from each event are appended in the order the events arrive.
                messages.AddRange((List<AIMessageModel>)CreateMessages.Invoke(null, args)!);
                return Task.CompletedTask;
            },
        });
        return messages;
    }

    [Fact]
    public async Task Stream_EndsInTheGeneratedSteps()
    {
        // The two sentences in the description come back as two steps in the single Completed
        // message.
        var messages = await ChatAsync(_server.Url + "/ai", "Send the start request. Measure the time to speed.");

        var steps = Assert.Single(messages, m => m.Type == SenderTypeEnum.Completed).TestSteps;
        Assert.Equal(new[] { "Send the start request", "Measure the time to speed" }, steps.Select(s => s.StepDescription));
    }

    [Fact]
    public async Task Stream_WithAQuestionBack_ShowsTheQuestion()
    {
        // A terse description makes the stub ask back for a full sentence, which appears as a
        // Confirm message.
        var messages = await ChatAsync(_server.Url + "/ai", "start motor");

        Assert.Contains("full sentence", Assert.Single(messages, m => m.Type == SenderTypeEnum.Confirm).Content);
    }

    [Fact]
    public async Task History_RebuildsTheAnswersAsTheChatShowedThem()
    {
        var uuid = Guid.NewGuid().ToString();
        // The first turn is answered with a question and the second with steps, both under one
        // uuid.
        await ChatAsync(_server.Url + "/ai", "start motor", uuid);
        await ChatAsync(_server.Url + "/ai", "Send the start request. Measure the time to speed.", uuid);
        var service = await _server.LoadedAsync();

        var history = await service.Platform.ChatHistoryAsync(new AiChatHistoryRequest
        {
            ApiUrl = service.Configuration.AiUrl,
            ProjectId = service.DataContext.Project.ProjectId,
            Uuid = uuid,
            BenchId = service.DataContext.TestBench.BenchId,
        });
        // User turns are skipped, so only the two answers are parsed.
        var answers = history.History.Where(h => h.Role != "user").Select(HistoryMessageRead.ParseHistoryMessage).ToList();

        Assert.Equal(new[] { SenderTypeEnum.Confirm, SenderTypeEnum.Completed }, answers.Select(a => a.Type));
        Assert.Contains("full sentence", answers[0].Content);
        Assert.Equal(new[] { "Send the start request", "Measure the time to speed" }, answers[1].TestSteps.Select(s => s.StepDescription));
    }

    [Fact]
    public async Task Stream_FromAnUnreachableService_ShowsTheError()
    {
        // The stub has no AI endpoint at /none, so the stream reports exactly one Error message,
        // and its text is not empty.
        var messages = await ChatAsync(_server.Url + "/none", "Send the start request.");

        Assert.False(string.IsNullOrEmpty(Assert.Single(messages, m => m.Type == SenderTypeEnum.Error).Content));
    }
}
