/*
 * Turns one stored chat record into an AIMessageModel for display. The content is parsed as JSON
 * with message_type and data properties, and the type decides whether the result is a plain
 * answer, a completed streaming-style message or a list of test steps. Anything that is not such
 * an object, including text that fails to parse, falls back to a plain answer holding the raw
 * content. Empty content becomes the no-response text.
 */
using PlatformSdks.Model;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Platforms.ViewModels;
internal class HistoryMessageRead
{

    /// <summary>
    /// 解析历史消息
    /// </summary>
    internal static AIMessageModel ParseHistoryMessage(AiChatDto chat)
    {
        // Whitespace-only content counts as empty and never reaches the parser.
        if (string.IsNullOrWhiteSpace(chat.Content))
        {
            return new AIMessageModel
            {
                Type = AIMessageRoleKeys.Answer,
                Content = PlatformsResources.AINoResponse
            };
        }

        try
        {
            using JsonDocument document = JsonDocument.Parse(chat.Content);
            var root = document.RootElement;
            // Arrays, strings and numbers at the root are shown verbatim through the fallback.
            if (root.ValueKind != JsonValueKind.Object)
            {
                return CreateTextMessage(chat.Content);
            }

            if (!root.TryGetProperty("message_type", out var typeElement))
            {
                return CreateTextMessage(chat.Content);
            }

            var messageType = GetElementText(typeElement);
            // GetElementText renders non-string values as their JSON text, so a numeric type such
            // as 1 passes here as "1" and then matches none of the known types.
            if (string.IsNullOrWhiteSpace(messageType))
            {
                return CreateTextMessage(chat.Content);
            }

            if (!root.TryGetProperty("data", out var dataElement))
            {
                return CreateTextMessage(chat.Content);
            }

            // Type names are compared ignoring case.
            if (string.Equals(messageType, MessageType.A, StringComparison.OrdinalIgnoreCase))
            {
                var content = GetElementText(dataElement);
                if (string.IsNullOrEmpty(content))
                {
                    content = PlatformsResources.AINoResponse;
                }

                return new AIMessageModel
                {
                    Type = MessageType.A,
                    Content = content
                };
            }
            else if (string.Equals(messageType, MessageType.W, StringComparison.OrdinalIgnoreCase))
            {
                var content = GetElementText(dataElement);
                if (string.IsNullOrEmpty(content))
                {
                    content = PlatformsResources.AINoResponse;
                }

                // Rebuilt as an already completed, collapsed stream, whose summary is the first
                // non-empty line of the text.
                return new AIMessageModel
                {
                    Type = MessageType.W,
                    Content = content,
                    StreamStage = PlatformsResources.AIExecutionProcessCompletedStage,
                    StreamTitle = PlatformsResources.AIExecutionProcess,
                    StreamSummary = GetFirstLine(content),
                    StreamRaw = content,
                    StreamCompleted = true,
                    StreamExpanded = false
                };
            }
            else if (string.Equals(messageType, MessageType.C, StringComparison.OrdinalIgnoreCase) &&
                dataElement.ValueKind == JsonValueKind.Array)
            {
                // This branch is taken only when data is an array. MessageType.C with any other
                // data kind falls to the final branch and becomes a plain answer.
                var steps = new System.Collections.Generic.List<TestStepDto>();
                foreach (var stepElement in dataElement.EnumerateArray())
                {
                    // Missing properties become empty strings, and numbers become their text, so
                    // "step_number": 2 gives "2".
                    var stepNumber = stepElement.TryGetProperty("step_number", out var numberElement)
                        ? GetElementText(numberElement)
                        : string.Empty;
                    var stepComment = stepElement.TryGetProperty("step_cm", out var commentElement)
                        ? GetElementText(commentElement)
                        : string.Empty;
                    var testStepNo = stepElement.TryGetProperty("step_desc", out var descElement)
                        ? GetElementText(descElement)
                        : string.Empty;
                    var expectedResult = stepElement.TryGetProperty("expected", out var expectedElement)
                        ? GetElementText(expectedElement)
                        : string.Empty;

                    // A step needs step_desc or expected. Entries with neither are dropped, while
                    // a missing step number or comment is allowed.
                    if (string.IsNullOrEmpty(testStepNo) && string.IsNullOrEmpty(expectedResult))
                    {
                        continue;
                    }

                    steps.Add(new TestStepDto
                    {
                        StepNumber = stepNumber,
                        StepComment = stepComment,
                        StepDescription = testStepNo,
                        ExpectedResult = expectedResult
                    });
                }

                // When no step survives, the data array's JSON text is shown as a plain answer
                // instead of an empty step list.
                if (!steps.Any())
                {
                    return new AIMessageModel
                    {
                        Type = AIMessageRoleKeys.Answer,
                        Content = GetElementText(dataElement)
                    };
                }

                return new AIMessageModel
                {
                    Type = MessageType.C,
                    Content = string.Empty,
                    TestSteps = new ObservableCollection<TestStepDto>(steps)
                };
            }
            else
            {
                // Unknown types show the data text, or the whole stored content when that text is
                // empty.
                var content = GetElementText(dataElement);
                if (string.IsNullOrEmpty(content))
                {
                    content = chat.Content;
                }

                return new AIMessageModel
                {
                    Type = AIMessageRoleKeys.Answer,
                    Content = content
                };
            }
        }
        catch (Exception)
        {
            // Any exception while parsing or reading ends in the raw-text fallback, for example
            // malformed JSON or a step element that is not an object.
            return CreateTextMessage(chat.Content);
        }
    }

    private static AIMessageModel CreateTextMessage(string content)
    {
        return new AIMessageModel
        {
            Type = AIMessageRoleKeys.Answer,
            Content = string.IsNullOrWhiteSpace(content) ? PlatformsResources.AINoResponse : content
        };
    }

    private static string GetElementText(JsonElement element)
    {
        // Strings are returned unquoted. Other kinds use JsonElement.ToString, which gives their
        // raw JSON text, such as true or {"a":1}.
        if (element.ValueKind == JsonValueKind.String)
        {
            return element.GetString() ?? string.Empty;
        }

        return element.ToString();
    }

    private static string GetFirstLine(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return string.Empty;
        }

        // Example: "\r\n  Done\r\nNext" splits into "  Done" and "Next", and the first is trimmed
        // to "Done". A first line of only spaces survives the split and trims to empty.
        var firstLine = value.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
            .FirstOrDefault();

        return firstLine?.Trim() ?? string.Empty;
    }
}
