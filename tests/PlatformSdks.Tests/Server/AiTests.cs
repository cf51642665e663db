/*
 * Drives the AI operations of the SDK against the platform server shared by the PlatformServer
 * collection, all under project DRV. Because the server is shared, each test uses a fresh GUID as
 * its bench id, so its data set stays apart from those of other tests. Most tests first call
 * DataSetAsync, since imports and step generation work on an existing data set. Results are
 * checked through their Success flag, the returned steps and the chat history kept per case uuid.
 * The streamed variant delivers events through the OnEventAsync callback, which the tests collect
 * into a list in arrival order.
 */
using PlatformSdks.Model;
using Xunit;

namespace PlatformSdks.Tests.Server;

/// <summary>The AI jobs of the SDK against stubs/PlatformServer. Each test keys its own bench.</summary>
[Collection("PlatformServer")]
public class AiTests
{
    private readonly PlatformServerFixture _server;

    public AiTests(PlatformServerFixture server) => _server = server;

    /// <summary>
    /// Creates a data set for a new bench, asserts that it succeeded and returns the bench id for
    /// the calls that follow.
    /// </summary>
    private async Task<string> DataSetAsync()
    {
        var bench = Guid.NewGuid().ToString("N");
        Assert.True((await _server.Sdk().CreateDataSetAsync(new AiDataSetRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench })).Success);
        return bench;
    }

    [Fact]
    public async Task DataSetStatus_IsKnownOnlyAfterTheDataSetIsCreated()
    {
        var sdk = _server.Sdk();
        var bench = Guid.NewGuid().ToString("N");
        // The status of a bench that has no data set yet is expected to come back unsuccessful.
        var before = await sdk.GetDataSetStatusAsync(new AiDataSetStatusRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench });

        await sdk.CreateDataSetAsync(new AiDataSetRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench });
        var after = await sdk.GetDataSetStatusAsync(new AiDataSetStatusRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench });

        Assert.False(before.Success);
        Assert.True(after.Success);
        Assert.Equal("Completed", after.Status);
    }

    [Fact]
    public async Task ImportSignalsAndRequirements_IntoTheDataSet()
    {
        var bench = await DataSetAsync();
        var folder = Directory.CreateDirectory(Path.Combine(_server.Temp, Guid.NewGuid().ToString("N"))).FullName;
        // Both imports are pointed at the same folder, which holds a JSON array of two named
        // signals and one requirement text file.
        File.WriteAllText(Path.Combine(folder, "motor.json"), "[{\"name\":\"MotorSpeed\"},{\"name\":\"MotorTorque\"}]");
        File.WriteAllText(Path.Combine(folder, "req.txt"), "The motor shall start.");
        var sdk = _server.Sdk();

        var signals = await sdk.ImportSignalAsync(new AiImportSignalRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, FolderPath = folder });
        var requirements = await sdk.ImportRequirementAsync(new AiImportRequirementRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, FolderPath = folder });

        // The stand-in refuses an import in which it counts no signal or no file.
        Assert.True(signals.Success, signals.Message);
        Assert.True(requirements.Success, requirements.Message);
    }

    [Fact]
    public async Task ImportSignals_IntoAMissingDataSet_Fails()
    {
        var folder = Directory.CreateDirectory(Path.Combine(_server.Temp, Guid.NewGuid().ToString("N"))).FullName;
        // The signal file is valid; what is missing is a data set for bench "none", which no test
        // creates.
        File.WriteAllText(Path.Combine(folder, "motor.json"), "{\"name\":\"MotorSpeed\"}");

        var result = await _server.Sdk().ImportSignalAsync(new AiImportSignalRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = "none", FolderPath = folder });

        Assert.False(result.Success);
    }

    [Fact]
    public async Task GenerateTestSteps_MakesAStepPerSentence_AndKeepsTheHistory()
    {
        var bench = await DataSetAsync();
        var sdk = _server.Sdk();

        // The description holds two sentences. The asserted steps are those sentences cut at the
        // period without it, and StepNumber is a 1-based string, so the second step is "2".
        var result = await sdk.GenerateTestStepsAsync(new AiTestStepsRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, Uuid = "case-1", Description = "Send the start request. Check the motor turns" });
        var history = await sdk.ChatHistoryAsync(new AiChatHistoryRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, Uuid = "case-1" });

        Assert.Equal("testcase", result.Type);
        Assert.Equal(new[] { "Send the start request", "Check the motor turns" }, result.TestSteps.Select(s => s.StepDescription));
        Assert.Equal("2", result.TestSteps[1].StepNumber);
        // The history of case-1 holds the user's description verbatim, followed by the assistant's
        // reply.
        Assert.Equal(new[] { "user", "assistant" }, history.History.Select(h => h.Role));
        Assert.Equal("Send the start request. Check the motor turns", history.History[0].Content);
    }

    [Fact]
    public async Task GenerateTestStepsStream_EndsWithTheSteps()
    {
        var bench = await DataSetAsync();
        var events = new List<AiTestStepsStreamResult>();

        // Here the asserted steps show the description cut at the semicolon, with the lowercase
        // start of the second part kept as it was.
        await _server.Sdk().GenerateTestStepsStreamAsync(new AiTestStepsStreamRequest
        {
            ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, Uuid = "case-2", Description = "Heat the stator to 155 °C; check the current is cut",
            OnEventAsync = e => { events.Add(e); return Task.CompletedTask; }
        });

        Assert.Equal(new[] { "tool_start", "tool_end" }, events.Take(2).Select(e => e.Event));
        var last = events.Last();
        Assert.Equal("testcase", last.Type);
        Assert.Equal(new[] { "Heat the stator to 155 °C", "check the current is cut" }, last.TestSteps.Select(s => s.StepDescription));
        Assert.Equal(2, last.History.Count);
    }

    [Fact]
    public async Task GenerateTestStepsStream_AsksBackOnATooShortMessage()
    {
        var bench = await DataSetAsync();
        var events = new List<AiTestStepsStreamResult>();

        // A one-word description yields no steps. The last event is expected to be an interactive
        // question back with non-empty content, not a testcase.
        await _server.Sdk().GenerateTestStepsStreamAsync(new AiTestStepsStreamRequest
        {
            ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, Uuid = "case-3", Description = "motor",
            OnEventAsync = e => { events.Add(e); return Task.CompletedTask; }
        });

        Assert.Equal("interactive", events.Last().Type);
        Assert.False(string.IsNullOrEmpty(events.Last().Content));
    }

    [Fact]
    public async Task ImportTestcase_IntoTheDataSet()
    {
        var bench = await DataSetAsync();

        // Imports a single test case given as text, not a folder, into the bench's data set.
        var result = await _server.Sdk().ImportTestcaseAsync(new AiImportTestcaseRequest { ApiUrl = _server.AiUrl, ProjectId = "DRV", BenchId = bench, Testcase = "Start within 200 ms" });

        Assert.True(result.Success);
    }
}
