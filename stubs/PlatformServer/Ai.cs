// Stands in for the AI service: datasets and their status, signal and requirement import, chat
// history, the chat that breaks a requirement into test steps (also as an event stream) and
// test-case import. A plain stand-in: its answers are computed from what the request sends.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PlatformServer;

public static class Ai
{
    public static void Map(WebApplication app, Store store)
    {
        var ai = app.MapGroup("/ai/projects/{project}");

        ai.MapPost("/datasets", (string project) =>
        {
            lock (store) { store.Datasets.TryAdd(project, new Dataset { Name = project, Status = "Completed" }); }
            return Results.Json(new { project_name = project });
        });

        ai.MapGet("/datasets/status", (string project) =>
        {
            lock (store)
            {
                return Results.Json(new { datasets = store.Datasets.Values.Where(d => d.Name == project).Select(d => new { dataset_name = d.Name, processing_status = d.Status }) });
            }
        });

        ai.MapPost("/test-signal/import-file", async (string project, HttpRequest request) =>
        {
            if (!store.Datasets.ContainsKey(project)) { return Results.NotFound(new { detail = "Dataset " + project + " does not exist." }); }
            int imported = 0;
            foreach (var file in (await request.ReadFormAsync()).Files.GetFiles("files"))
            {
                // A signal file holds one signal or an array (or a "signals" array) of them.
                using var reader = new StreamReader(file.OpenReadStream());
                JsonNode node;
                try { node = JsonNode.Parse(await reader.ReadToEndAsync()); }
                catch (JsonException ex) { return Results.BadRequest(new { detail = file.FileName + ": " + ex.Message }); }
                imported += node is JsonArray array ? array.Count : node?["signals"] is JsonArray signals ? signals.Count : 1;
            }
            // An import in which nothing is counted (no file, or files without a signal) is refused.
            if (imported == 0) { return Results.BadRequest(new { detail = "No signal was sent." }); }
            lock (store) { store.Datasets[project].Signals += imported; }
            return Results.Json(new { imported });
        });

        ai.MapPost("/requirements/import-file", async (string project, HttpRequest request) =>
        {
            if (!store.Datasets.ContainsKey(project)) { return Results.NotFound(new { detail = "Dataset " + project + " does not exist." }); }
            int imported = (await request.ReadFormAsync()).Files.GetFiles("files").Count;
            if (imported == 0) { return Results.BadRequest(new { detail = "No requirement file was sent." }); }
            lock (store) { store.Datasets[project].Requirements += imported; }
            return Results.Json(new { imported });
        });

        ai.MapGet("/agent/history/{uuid}", (string project, string uuid) =>
        {
            lock (store)
            {
                var history = store.Chats.GetValueOrDefault(project + "/" + uuid) ?? new();
                return Results.Json(new { history = history.Select(h => new { role = h.Role, content = h.Content }) });
            }
        });

        ai.MapPost("/agent/chat", async (string project, HttpRequest request) =>
        {
            var (reply, history) = await Chat(store, project, request);
            reply["conversation_history"] = history;
            return Results.Text(reply.ToJsonString(), "application/json");
        });

        ai.MapPost("/agent/chat/stream", async (string project, HttpContext context) =>
        {
            var (reply, history) = await Chat(store, project, context.Request);
            context.Response.ContentType = "text/event-stream";
            async Task Send(JsonNode data) { await context.Response.WriteAsync("data: " + data.ToJsonString() + "\n\n"); await context.Response.Body.FlushAsync(); }
            await Send(new JsonObject { ["type"] = "stream", ["event"] = "tool_start", ["content"] = new JsonObject { ["tool"] = "split_requirement" } });
            await Send(new JsonObject { ["type"] = "stream", ["event"] = "tool_end", ["content"] = reply["type"].ToString() });
            reply["conversation_history"] = history;
            await Send(reply);
        });

        ai.MapPost("/test-case/import", async (string project, HttpRequest request) =>
        {
            if (!store.Datasets.ContainsKey(project)) { return Results.NotFound(new { detail = "Dataset " + project + " does not exist." }); }
            var body = await JsonNode.ParseAsync(request.Body);
            var testCase = body?["test_case"]?.ToString();
            if (string.IsNullOrWhiteSpace(testCase)) { return Results.BadRequest(new { detail = "test_case is empty." }); }
            lock (store) { store.Datasets[project].TestCases.Add(testCase); }
            return Results.Json(new { imported = 1 });
        });
    }

    /// <summary>
    /// Breaks the message into test steps, one per sentence or line; a message of fewer than
    /// three words gets a question back instead. Both sides are kept as the run's history, the
    /// answer as the program reads it back: {"message_type": "C" (steps) or "A" (text), "data": …}.
    /// </summary>
    static async Task<(JsonObject Reply, JsonArray History)> Chat(Store store, string project, HttpRequest request)
    {
        var body = await JsonNode.ParseAsync(request.Body);
        var message = body?["message"]?.ToString() ?? "";
        var run = body?["agent_run_id"]?.ToString() ?? "";
        var parts = message.Split(new[] { '\n', '.', ';' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        JsonObject reply;
        string said;
        if (message.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length < 3)
        {
            reply = new JsonObject { ["type"] = "interactive", ["content"] = "Please describe the requirement to test in a full sentence." };
            said = new JsonObject { ["message_type"] = "A", ["data"] = reply["content"].ToString() }.ToJsonString();
        }
        else
        {
            var steps = new JsonArray();
            var kept = new JsonArray();
            for (int i = 0; i < parts.Length; i++)
            {
                steps.Add(new JsonObject
                {
                    ["stepNumber"] = i + 1,
                    ["stepComment"] = "Step " + (i + 1),
                    ["stepDescription"] = parts[i],
                    ["stepExpectedResult"] = "Confirmed: " + parts[i]
                });
                kept.Add(new JsonObject { ["step_number"] = i + 1, ["step_cm"] = "Step " + (i + 1), ["step_desc"] = parts[i], ["expected"] = "Confirmed: " + parts[i] });
            }
            said = new JsonObject { ["message_type"] = "C", ["data"] = kept }.ToJsonString();
            reply = new JsonObject { ["type"] = "testcase", ["content"] = steps };
        }
        var history = new JsonArray();
        lock (store)
        {
            var list = store.Chats.TryGetValue(project + "/" + run, out var l) ? l : store.Chats[project + "/" + run] = new();
            list.Add(("user", message));
            list.Add(("assistant", said));
            foreach (var (role, content) in list) { history.Add(new JsonObject { ["role"] = role, ["content"] = content }); }
        }
        return (reply, history);
    }
}
