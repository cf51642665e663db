/*
 * Runs an AI chat panel tied to a test-case editor. It loads the case's earlier conversation,
 * streams a user description to the platform's test-step generator, and turns each streamed event
 * into chat messages. Send builds a request whose callback writes every event to runtime.log and
 * then hands it to HandleStreamEventAsync. On the UI thread, CreateMessagesFromStreamResult sorts
 * the event into completed steps, a confirmation, an error, or a process stage; all process stages
 * of one reply update the single progress message kept in _activeStreamMessage until a terminal
 * event closes it. Static helpers reduce tool-call and tool-result text, including loosely
 * formatted JSON, to title and summary pairs, and AddGroupsToCases copies generated steps into the
 * editor tree.
 */
using Caliburn.Micro;
using PlatformSdks.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.Services;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Properties;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Platforms.ViewModels
{
    /// <summary>
    /// Exported for MEF composition so the container can supply this view model.
    /// </summary>
    [Export]
    public class AIChatViewModel : PropertyChangedBase
    {

        private CaseEditorViewModel _caseEditor;
        private string _title;
        /// <summary>
        /// Kept from SetDataContext; when it is non-null, AddGroupsToCases also sends the case text
        /// and the accepted steps back through ImportTestcaseAsync.
        /// </summary>
        private string _initialInput;
        private string _relatedRequirementTip;
        private ObservableCollection<AIMessageModel> _messages;
        private string _input;
        private bool _isLoading;
        private IPlatformsService _service;
        /// <summary>
        /// Progress message of the reply being streamed. Null means the next process event creates
        /// a new one. It is reset at the start of Send and after every terminal event, and passed
        /// by ref into the static CreateMessagesFromStreamResult.
        /// </summary>
        private AIMessageModel _activeStreamMessage;
        /// <summary>
        /// Stays null until Loaded runs, which is why every scroll call uses the null-conditional
        /// operator.
        /// </summary>
        private ScrollViewer _messageScrollViewer;

        /// <summary>
        /// Thinking, tool_call and tool_result are compared case-insensitively with the event's
        /// type or event fields; processing, completed and error are values this class writes into
        /// StreamStage.
        /// </summary>
        private const string StreamStageProcessing = "processing";
        private const string StreamStageThinking = "thinking";
        private const string StreamStageToolCall = "tool_call";
        private const string StreamStageToolResult = "tool_result";
        private const string StreamStageCompleted = "completed";
        private const string StreamStageError = "error";

        /// <summary>
        /// Matches a single line of the form Tool call 'name' with args '...', capturing the tool
        /// name and the argument text; without Singleline the args cannot span line breaks.
        /// </summary>
        private static readonly Regex AiToolCallRegex = new Regex(
            "^Tool call '(?<tool>[^']+)' with args '(?<args>.*)'$",
            RegexOptions.Compiled);
        /// <summary>
        /// 匹配 AI 流式工具结果文本，用于取出工具返回内容。
        /// 示例：Tool 'knowledge_retrieval' execution completed. Result: [...]
        /// </summary>
        private static readonly Regex AiToolResultRegex = new Regex(
            "^Tool '(?<tool>[^']+)' execution completed\\. Result: (?<payload>.*)$",
            RegexOptions.Compiled | RegexOptions.Singleline);
        /// <summary>
        /// 解析历史记录和流式结果里的 JSON 元数据布尔值，兼容 True/False 大小写。
        /// 示例：{"success":True}
        /// </summary>
        private static readonly Regex JsonBooleanCaseRegex = new Regex(
            "(?<=:\\s*)(True|False)(?=\\s*[,}])",
            RegexOptions.Compiled);
        /// <summary>
        /// 运行日志文件路径，固定写到主程序同级目录，方便排查流式链路异常。
        /// </summary>
        private static readonly string RuntimeLogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "runtime.log");
        /// <summary>
        /// 跨任务共享的文件锁，保证多个写日志任务不会并发写坏 runtime.log。
        /// </summary>
        private static readonly SemaphoreSlim RuntimeLogLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// 当前编辑的用例
        /// </summary>
        public CaseEditorViewModel CaseEditor
        {
            get => _caseEditor;
            // Set from PropertyChangedBase stores the value and raises change notification so
            // bindings refresh.
            set => Set(ref _caseEditor, value);
        }
        /// <summary>
        /// 当前编辑的用例.Title
        /// </summary>
        public string Title
        {
            get => _title;
            set => Set(ref _title, value);
        }
        /// <summary>
        /// 提供给AI的相关需求列表提示
        /// </summary>
        public string RelatedRequirementTip
        {
            get => _relatedRequirementTip;
            set => Set(ref _relatedRequirementTip, value);
        }

        /// <summary>
        /// 消息列表
        /// </summary>
        public ObservableCollection<AIMessageModel> Messages
        {
            get => _messages;
            set => Set(ref _messages, value);
        }
        /// <summary>
        /// 输入框绑定值
        /// </summary>
        public string Input
        {
            get => _input;
            set => Set(ref _input, value);
        }
        /// <summary>
        /// 是否正在加载
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => Set(ref _isLoading, value);
        }
        /// <summary>
        /// Source of AI state, configuration and the Platform client used by every request here;
        /// the constructor writes the backing field directly.
        /// </summary>
        public IPlatformsService Service
        {
            get => _service;
            set => Set(ref _service, value);
        }

        public AIChatViewModel()
        {
            // Resolves the service from PlatformsViewModel through IoC, so that view model must be
            // resolvable before this one is constructed.
            _service = IoC.Get<PlatformsViewModel>().Platforms;
            this._messages = new ObservableCollection<AIMessageModel>();

            // AI 尚未初始化完成时，预订阅引擎初始化完成时触发历史加载
            if (!_service.AiInitialized && _service.AiInitializing)
            {
                var platformsService = _service;
                // PropertyChanged is reached through the concrete PlatformsService type; any other
                // IPlatformsService implementation gets no subscription.
                if (platformsService is PlatformsService concreteService)
                    concreteService.PropertyChanged += async (_, e) =>
                    {
                        // The handler sees every property change on the service, so it filters for
                        // AiInitialized and then checks that the new value is true.
                        if (e.PropertyName is not null && e.PropertyName.Equals(nameof(PlatformsService.AiInitialized)))
                        {
                            if (concreteService.AiInitialized)
                                await LoadHistory();
                        }
                    };
            }
        }

        /// <summary>
        /// 设置当前用例，并尝试获取该用例相关历史记录
        /// </summary>
        /// <param name="caseEditor"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task SetDataContext(CaseEditorViewModel caseEditor, string input)
        {
            this.CaseEditor = caseEditor;
            this._initialInput = input;
            // The tab title is just the file name part of the case path, e.g. C:\cases\login.case
            // gives login.case.
            this.Title = System.IO.Path.GetFileName(caseEditor.FilePath);
            // A non-null input pre-fills the box for the user to send; otherwise the
            // related-requirement tip is shown instead.
            if (input != null)
            {
                this.Input = input;
            }
            else
            {
                this.RelatedRequirementTip = PlatformsResources.AIRelatedRequirementTip;
            }
            await this.LoadHistory();
        }

        /// <summary>
        /// 发送
        /// </summary>
        public async void Send()
        {
            // Empty input, a reply still streaming, or an AI that is not ready all end the call
            // silently.
            if (string.IsNullOrEmpty(this.Input)) return;
            if (IsLoading) return;
            if (!_service.AiInitialized) return;
            // Set before the first await so a second Enter during the stream hits the IsLoading
            // guard above.
            this.IsLoading = true;
            var description = this.Input;
            this.Input = string.Empty;
            // Counts the events that reached the callback; zero after the call means the user
            // receives a no-response message.
            var handledResultCount = 0;
            // Cleared so the first process event of this reply starts a fresh progress message
            // instead of extending the previous one.
            _activeStreamMessage = null;
            PlatformSdks.Model.AiTestStepsStreamRequest request = new PlatformSdks.Model.AiTestStepsStreamRequest()
            {
                ApiUrl = _service.Configuration.AiUrl,
                ProjectId = _service.DataContext.Project.ProjectId,
                BenchId = _service.DataContext.TestBench.BenchId,
                Uuid = _caseEditor.CaseInfo.UUID,
                Description = description,
                OnEventAsync = async result =>
                {
                    // Incremented with Interlocked because the callback can run on a thread other
                    // than the one that reads the count.
                    Interlocked.Increment(ref handledResultCount);
                    // The raw event is logged before it is displayed, so it is recorded even if
                    // display handling throws.
                    await WriteRuntimeLogAsync(result);
                    await HandleStreamEventAsync(result);
                },

            };
            AIMessageModel userMessage = new AIMessageModel()
            {
                Type = SenderTypeEnum.User,
                Content = description
            };
            // The user's message is added before the request is awaited, so it appears
            // immediately.
            _messages.Add(userMessage);
            _messageScrollViewer?.ScrollToEnd();
            try
            {
                // Completes only when the whole stream ends; each event arrives through
                // OnEventAsync in the meantime.
                await _service.Platform.GenerateTestStepsStreamAsync(request);
            }
            catch (Exception exce)
            {
                AIMessageModel errorMessage = new AIMessageModel()
                {
                    Type = SenderTypeEnum.Error,
                    Content = exce.Message
                };
                // The exception text becomes an error bubble and the method continues to the
                // no-response check below.
                _messages.Add(errorMessage);
            }
            finally
            {
                // Cleared in finally so a failed call does not leave the panel blocked by the
                // IsLoading guard.
                IsLoading = false;
            }

            // This also runs after an exception; a call that fails before any event arrives
            // therefore shows two error messages, the exception and the no-response text.
            if (handledResultCount == 0)
            {
                AIMessageModel noResponseMessage = new AIMessageModel()
                {
                    Type = SenderTypeEnum.Error,
                    Content = PlatformsResources.AINoResponse
                };
                _messages.Add(noResponseMessage);
                _messageScrollViewer?.ScrollToEnd();
            }
        }

        public void PreviewKeyDown(KeyEventArgs e)
        {
            // Plain Enter sends and is marked handled so the text box does not insert a line
            // break; Shift+Enter is left to the text box.
            if (e.Key == Key.Enter && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
            {
                e.Handled = true;
                Send();
            }
        }

        /// <summary>
        /// 将测试步骤添加的测试用例后面
        /// </summary>
        /// <returns></returns>
        public void AddGroupsToCases(AIMessageModel model)
        {
            // A message with no steps does nothing.
            if (!model.TestSteps.Any())
                return;
            // In read mode a 400 by 260 message box explains how to switch to edit mode, and the
            // tree is left unchanged.
            if (!_caseEditor.EditEnable)
            {
                TMessageBox.Show(
                    PlatformsResources.AIAddGroupsToCase,
                    PlatformsResources.AIReadModeSwitchToEdit,
                    MessageBoxButton.OK,
                    400,
                    260);
                return;
            }
            foreach (var item in model.TestSteps)
            {
                var description = item.StepDescription;
                var expectedResult = item.ExpectedResult;
                // Each generated step becomes a top-level group appended after the existing
                // children of the tree root. Its Id is the library group's, which submit and the
                // group dialog look for; Name gets a new Guid.
                StepTreeItem groupStepItem = new StepTreeItem()
                {
                    Id = Builtin.Strings.GroupEditDialog,
                    Text = description,
                    Icon = ResourceHelper.GetIconString("计划任务"),
                    Parent = this._caseEditor.CaseEditorTree.Tree,
                    Category = StepTypeEnum.TestGroupStep,
                    Content = new GroupStepModel
                    {
                        Name = Guid.NewGuid().ToString(),
                        Text = description,
                        Expectation = expectedResult,
                        Comment = item.StepComment
                    }
                };
                // Steps are appended in the order of TestSteps, after whatever groups the tree
                // already holds.
                this._caseEditor.CaseEditorTree.Tree.Children.Add(groupStepItem);
            }
            // Marks the case as having unsaved changes.
            _caseEditor.IsDirty = true;

            if (_initialInput != null)
            {
                // Builds the import text: the formatted description prefix, then the steps prefix,
                // then one entry per step; step 1 "Power on" expecting "LED lit" adds "1. Power
                // on\nLED lit\n".
                var testcase = string.Format(PlatformsResources.AITestCaseDescriptionPrefix, _initialInput);
                var steps = PlatformsResources.AITestStepsPrefix;
                foreach (var item in model.TestSteps)
                {
                    steps += $"{item.StepNumber}. {item.StepDescription}\n{item.ExpectedResult}\n";
                }
                var aiImportTestcaseRequest = new AiImportTestcaseRequest
                {
                    ApiUrl = _service.Configuration.AiUrl,
                    ProjectId = _service.DataContext.Project.ProjectId,
                    BenchId = _service.DataContext.TestBench.BenchId,
                    Testcase = testcase + steps
                };
                // The returned task is not awaited, so this method returns as soon as the import
                // has started.
                _service.Platform.ImportTestcaseAsync(aiImportTestcaseRequest);
            }
        }


        public void ClearError()
        {
            // Resets the service's AiInitializeResult to null.
            _service.AiInitializeResult = null;

        }

        /// <summary>
        /// 加载历史对话记录
        /// </summary>
        public async Task LoadHistory()
        {
            if (!_service.AiInitialized) return;
            if (Messages.Any()) return;  // 避免重复加载历史记录
            var request = new AiChatHistoryRequest
            {
                ApiUrl = _service.Configuration.AiUrl,
                ProjectId = _service.DataContext.Project.ProjectId,
                Uuid = _caseEditor.CaseInfo.UUID,
                BenchId = _service.DataContext.TestBench.BenchId
            };
            try
            {
                var result = await _service.Platform.ChatHistoryAsync(request);
                // A null, unsuccessful or empty result adds nothing, and the view still scrolls to
                // the end.
                if (result is not null && result.Success && result.History.Any())
                {
                    foreach (var item in result.History)
                    {
                        // User entries are matched case-insensitively on role, and those with
                        // empty content are skipped.
                        if (string.Equals(item.Role, "user", StringComparison.OrdinalIgnoreCase))
                        {
                            var userMessage = new AIMessageModel
                            {
                                Type = SenderTypeEnum.User,
                                Content = item.Content
                            };
                            if (!string.IsNullOrEmpty(userMessage.Content))
                                Messages.Add(userMessage);
                            continue;
                        }
                        // Every non-user entry is turned into a message by HistoryMessageRead and
                        // added without further checks.
                        var message = HistoryMessageRead.ParseHistoryMessage(item);
                        Messages.Add(message);
                    }
                }

                _messageScrollViewer?.ScrollToEnd();
            }
            catch (Exception)
            {
            }
        }

        public void Loaded(AIChatView view)
        {
            // A null view is ignored, and scrolling stays disabled until a view arrives.
            if (view is not null)
            {
                _messageScrollViewer = view.MessageScrollViewer;
                _messageScrollViewer.ScrollToEnd();
            }
        }

        /// <summary>
        /// 处理 AI 流式生成过程中的单个事件，将思考、工具调用和回答合并到一条 AI 消息中。
        /// 这里负责把底层事件转换为界面可展示的阶段标题、摘要和最终回答。
        /// </summary>
        private async Task HandleStreamEventAsync(PlatformSdks.Model.AiTestStepsStreamResult result)
        {
            if (result is null)
                return;

            // Messages is bound to the UI, while stream callbacks can arrive on other threads, so
            // all collection changes are marshalled to the UI thread.
            await Execute.OnUIThreadAsync(() =>
            {
                // Passing the field by ref lets the static builder replace or clear the active
                // progress message.
                foreach (var message in CreateMessagesFromStreamResult(result, ref _activeStreamMessage))
                {
                    // The progress message is returned again on every process event; this check
                    // adds it to Messages only the first time.
                    if (!Messages.Contains(message))
                        Messages.Add(message);
                }

                _messageScrollViewer?.ScrollToEnd();
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// 根据流式事件生成需要展示的消息：测试步骤结果、确认消息、错误消息或过程进度消息。
        /// </summary>
        private static List<AIMessageModel> CreateMessagesFromStreamResult(PlatformSdks.Model.AiTestStepsStreamResult e, ref AIMessageModel activeStreamMessage)
        {
            var messages = new List<AIMessageModel>();
            // Order matters: IsConfirm is also true for completed responses, so steps are checked
            // first, and a confirm-typed event is shown as a confirmation even when Success is
            // false.
            if (IsCompletedResponse(e))
            {
                // Whatever progress message exists is closed with a summary before the final
                // message is added after it.
                CompleteStreamProgress(activeStreamMessage, GetCompletedSummary(e));
                messages.Add(new AIMessageModel
                {
                    Type = SenderTypeEnum.Completed,
                    Content = string.Empty,
                    TestSteps = new ObservableCollection<TestStepDto>(e.TestSteps ?? new List<TestStepDto>())
                });
                activeStreamMessage = null;
            }
            else if (IsConfirm(e))
            {
                var content = GetResponseContent(e);
                CompleteStreamProgress(activeStreamMessage, GetCompletedSummary(e));
                messages.Add(new AIMessageModel
                {
                    Type = SenderTypeEnum.Confirm,
                    Content = content
                });
                activeStreamMessage = null;
            }
            else if (!e.Success)
            {
                CompleteStreamProgress(activeStreamMessage, GetCompletedSummary(e));
                messages.Add(new AIMessageModel
                {
                    Type = SenderTypeEnum.Error,
                    Content = string.IsNullOrWhiteSpace(e.Message) ? PlatformsResources.AINoResponse : e.Message
                });
                activeStreamMessage = null;
            }
            else
            {
                // Only successful, non-terminal events get this far; a stage outside thinking,
                // tool_call and tool_result, such as an unrecognized event, produces no message.
                var stage = GetStreamStage(e);
                if (IsStreamProcessStage(stage))
                {
                    // Reuses the reply's progress message so all process events accumulate in a
                    // single bubble.
                    var message = activeStreamMessage ?? CreateStreamProgressMessage();
                    UpdateStreamProgress(message, e, stage);
                    activeStreamMessage = message;
                    if (!messages.Contains(message))
                        messages.Add(message);
                }
            }
            return messages;
        }

        /// <summary>
        /// 为一次流式回复创建占位消息。后续 thinking、tool_call 和 tool_result 都会更新这条消息。
        /// </summary>
        private static AIMessageModel CreateStreamProgressMessage()
        {
            // Shows a processing placeholder, expanded, until the first real event updates it.
            return new AIMessageModel
            {
                Type = SenderTypeEnum.AI,
                StreamStage = StreamStageProcessing,
                StreamTitle = PlatformsResources.AIProcessing,
                StreamSummary = PlatformsResources.AIGeneratingReply,
                StreamExpanded = true
            };
        }

        /// <summary>
        /// 根据事件内容确定当前所处的阶段。
        /// </summary>
        private static string GetStreamStage(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Checked in this order: failure, thinking (needs type stage and event thinking),
            // tool_result, tool_call; e.g. type tool_result with an empty event gives tool_result.
            if (!e.Success)
                return StreamStageError;
            if (IsThinking(e))
                return StreamStageThinking;
            if (IsToolResult(e))
                return StreamStageToolResult;
            if (IsToolCall(e))
                return StreamStageToolCall;
            return StreamStageProcessing;
        }

        /// <summary>
        /// 将底层事件阶段映射成界面展示标题，避免 UI 直接暴露协议里的 event 字段。
        /// </summary>
        private static string GetStreamStageTitle(string stage)
        {
            // Tool call and tool result share one title; unknown stages fall back to the
            // processing title.
            return stage switch
            {
                StreamStageThinking => PlatformsResources.AIThinking,
                StreamStageToolCall => PlatformsResources.AIToolExecution,
                StreamStageToolResult => PlatformsResources.AIToolExecution,
                StreamStageCompleted => PlatformsResources.FinalResult,
                StreamStageError => PlatformsResources.AIExecutionError,
                _ => PlatformsResources.AIProcessing
            };
        }

        /// <summary>
        /// 判断阶段是否属于过程阶段（思考、工具调用、工具结果）。
        /// 过程阶段会合并到同一条进度消息中展示。
        /// </summary>
        private static bool IsStreamProcessStage(string stage)
        {
            return stage == StreamStageThinking || stage == StreamStageToolCall || stage == StreamStageToolResult;
        }


        /// <summary>
        /// 判断这个流式事件是否应作为确认或最终文本消息展示。
        /// examples: {"type":"confirm","event":"","success":true,"content":"是否确认要执行操作？"}
        /// </summary>
        private static bool IsConfirm(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Fields are trimmed and compared case-insensitively; a null field becomes an empty
            // string and matches none of the names.
            var type = e.Type?.Trim() ?? string.Empty;
            var eventName = e.Event?.Trim() ?? string.Empty;
            // Type completed counts even without steps; e.g. type stage, event completed and no
            // steps is false for IsCompletedResponse but true here, so it shows as a text
            // confirmation.
            return IsCompletedResponse(e)
                   || string.Equals(type, "confirm", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(type, "interactive", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(type, "completed", StringComparison.OrdinalIgnoreCase)
                   || (string.Equals(type, "stage", StringComparison.OrdinalIgnoreCase)
                       && (string.Equals(eventName, "confirm", StringComparison.OrdinalIgnoreCase)
                           || string.Equals(eventName, "completed", StringComparison.OrdinalIgnoreCase)));
        }
        /// <summary>
        /// 判断当前流式事件是否已经携带完整测试步骤结果。
        /// 该结果必须展示为最终的结构化测试步骤消息，而不是普通文本或过程卡片。
        /// </summary>
        private static bool IsCompletedResponse(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Without at least one step the event is never a completed response, whatever its type
            // says.
            if (e.TestSteps is null || !e.TestSteps.Any())
                return false;

            var type = e.Type?.Trim() ?? string.Empty;
            var eventName = e.Event?.Trim() ?? string.Empty;
            // Any of the four name matches suffices; e.g. type stage, event testcase with three
            // steps returns true.
            return string.Equals(type, "completed", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(eventName, "completed", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(type, "testcase", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(eventName, "testcase", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Examples: {"type":"stage","event":"thinking","operation_time":"2025-12-12T10:55:00.992300","success":true,"message":"","content":"","test_steps":[],"history":[...]}
        /// </summary>
        private static bool IsThinking(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Both fields must match; a null Type or Event makes the comparison false.
            return string.Equals(e.Type?.Trim(), "stage", StringComparison.OrdinalIgnoreCase)
                   && string.Equals(e.Event?.Trim(), StreamStageThinking, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Examples: {"type":"stage","event":"tool_call","operation_time":"2025-12-12T10:55:07.957573","success":true,"message":"Tool call 'system_delegate_analysis' with args '{...}'","content":"","test_steps":[],"history":[...]}
        /// </summary>
        private static bool IsToolCall(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Accepts tool_call in either the type or the event field.
            return IsStreamEvent(e, StreamStageToolCall);
        }
        /// <summary>
        /// 判断事件是否为工具执行结果事件。
        /// Examples: {"type":"stage","event":"tool_result","operation_time":"2025-12-12T10:55:29.965360","success":true,"message":"","content":"Tool 'system_delegate_analysis' execution completed. Result: {...}","test_steps":[],"history":[...]}
        /// Examples: {"type":"stage","event":"tool_result","operation_time":"2025-12-12T10:55:43.302189","success":true,"message":"","content":"Tool 'knowledge_retrieval' execution completed. Result: [{...}]","test_steps":[],"history":[...]}
        /// </summary>
        private static bool IsToolResult(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            return IsStreamEvent(e, StreamStageToolResult);
        }

        /// <summary>
        /// 判断当前流式事件是否匹配指定阶段。
        /// 兼容后端把阶段放在 type 或 event 字段里的两种协议风格。
        /// </summary>
        private static bool IsStreamEvent(PlatformSdks.Model.AiTestStepsStreamResult e, string stage)
        {
            // Null fields stay null and compare unequal to any stage name.
            var type = e.Type?.Trim();
            var eventName = e.Event?.Trim();
            return string.Equals(type, stage, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(eventName, stage, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 用当前事件更新过程进度消息，并追加一条过程记录。
        /// </summary>
        private static void UpdateStreamProgress(AIMessageModel message, PlatformSdks.Model.AiTestStepsStreamResult e, string stage)
        {
            var displayInfo = GetStreamDisplayInfo(e, stage);
            // An unset OperationTime (default DateTime) shows no time; otherwise the 24-hour time
            // such as 14:05:09.
            var time = e.OperationTime != default(DateTime) ? e.OperationTime.ToString("HH:mm:ss") : string.Empty;
            message.StreamStage = stage;
            // The bubble header keeps the generic processing title; the event-specific title goes
            // only into the event list entry.
            message.StreamTitle = PlatformsResources.AIProcessing;
            message.StreamSummary = displayInfo.Summary;
            // Counts the event added below, so with two earlier events the meta already shows
            // three.
            message.StreamMeta = GetStreamMeta(message.StreamEvents.Count + 1);
            message.Content = string.Empty;
            // Only the latest event's JSON is kept; each update replaces it.
            message.StreamRaw = GetStreamRaw(e);
            message.StreamCompleted = false;
            message.StreamExpanded = true;
            message.StreamEvents.Add(new AIStreamEventModel
            {
                Stage = stage,
                Title = displayInfo.Title2,
                Summary = displayInfo.Summary,
                Time = time
            });
        }

        /// <summary>
        /// 将本次流式响应里的原始协议结果写入运行日志。
        /// 打包运行时可以直接按 logged_at 匹配触发过程与原始 chunk，便于断流和异常排查。
        /// </summary>
        private static async Task WriteRuntimeLogAsync(PlatformSdks.Model.AiTestStepsStreamResult result)
        {
            if (result is null) return;
            // Local time in round-trip "O" format, used as logged_at so log lines can be matched
            // to events.
            var loggedAt = DateTime.Now;
            var logText = JsonSerializer.Serialize(CreateRealtimeLogSnapshot(result, loggedAt.ToString("O")));
            // The semaphore is static, so appends from every instance and every concurrent
            // callback are serialized.
            await RuntimeLogLock.WaitAsync();
            try
            {
                await File.AppendAllTextAsync(RuntimeLogPath, logText + Environment.NewLine, Encoding.UTF8);
            }
            catch { }
            finally
            {
                // Released in finally so a failed write cannot block later writers.
                RuntimeLogLock.Release();
            }
        }

        /// <summary>
        /// 结束过程进度消息：标记完成并折叠过程区。
        /// </summary>
        private static void CompleteStreamProgress(AIMessageModel message, string summary)
        {
            // Null when the terminal event arrived before any process event.
            if (message is null)
                return;
            // A blank summary falls back to the generic completed text.
            var text = string.IsNullOrWhiteSpace(summary) ? PlatformsResources.AICompleted : summary.Trim();
            message.StreamStage = StreamStageCompleted;
            message.StreamTitle = PlatformsResources.AIExecutionProcess;
            message.StreamSummary = text;
            // Uses the current count with no +1, because no event is added when closing.
            message.StreamMeta = GetStreamMeta(message.StreamEvents.Count);
            message.StreamCompleted = true;
            // The process area collapses once the reply is finished.
            message.StreamExpanded = false;
        }

        /// <summary>
        /// 合并事件的 content 与 message 作为回复文本，两者相同时只保留一份。
        /// </summary>
        private static string GetResponseContent(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            var builder = new StringBuilder();
            // Content comes first, then Message when it differs after trimming, separated by a
            // blank line; Content "A" with Message "B" gives "A", an empty line, then "B", while
            // equal values give just "A".
            if (!string.IsNullOrWhiteSpace(e.Content))
                builder.AppendLine(e.Content.Trim());
            if (!string.IsNullOrWhiteSpace(e.Message)
                && !string.Equals(e.Message.Trim(), e.Content?.Trim(), StringComparison.Ordinal))
            {
                if (builder.Length > 0)
                    builder.AppendLine();
                builder.AppendLine(e.Message.Trim());
            }
            return builder.ToString().Trim();
        }

        /// <summary>
        /// 生成过程事件数量描述。
        /// </summary>
        private static string GetStreamMeta(int count)
        {
            // A count of zero or less gives an empty string, so no count is displayed.
            if (count > 0)
                return string.Format(PlatformsResources.AIProcessEventCount, count);
            return string.Empty;
        }

        /// <summary>
        /// 生成过程结束时的摘要。
        /// </summary>
        private static string GetCompletedSummary(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Failure wins over every other case, then steps; e.g. a completed response with five
            // steps formats AIGeneratedStepsCount with 5.
            if (!e.Success)
                return PlatformsResources.AIExecutionFailed;
            if (IsCompletedResponse(e))
            {
                var count = e.TestSteps?.Count ?? 0;
                if (count <= 0)
                    return PlatformsResources.AIGeneratedSteps;
                return string.Format(PlatformsResources.AIGeneratedStepsCount, count);
            }

            var content = GetResponseContent(e);
            var type = e.Type?.Trim() ?? string.Empty;
            var eventName = e.Event?.Trim() ?? string.Empty;
            // Confirm-typed events pick the wait-confirm text, or the analysis-complete variant
            // when the content contains either listed phrase.
            if (string.Equals(type, "confirm", StringComparison.OrdinalIgnoreCase))
            {
                if (ContainsAny(content, "分析完成", "是否确认"))
                    return PlatformsResources.AIAnalysisCompleteWaitConfirm;
                return PlatformsResources.AIWaitingUserConfirm;
            }
            // Stage events named confirm report no relevant data when one of the listed phrases
            // appears, and waiting for confirmation otherwise.
            if (string.Equals(type, "stage", StringComparison.OrdinalIgnoreCase)
                && string.Equals(eventName, "confirm", StringComparison.OrdinalIgnoreCase))
            {
                if (ContainsAny(content, "未找到", "没有找到", "无相关"))
                    return PlatformsResources.AINoRelevantData;
                return PlatformsResources.AIWaitingUserConfirm;
            }
            // Any other content is scanned for the same no-data phrases before the generic
            // final-result text is used.
            if (ContainsAny(content, "未找到", "没有找到", "无相关"))
                return PlatformsResources.AINoRelevantData;
            return PlatformsResources.AIFinalResultGenerated;
        }

        /// <summary>
        /// 将事件快照格式化为便于查看的原始 JSON。
        /// </summary>
        private static string GetStreamRaw(PlatformSdks.Model.AiTestStepsStreamResult e)
        {
            // Uses the same fields as the log line but without logged_at, indented for display.
            return JsonSerializer.Serialize(CreateRealtimeLogSnapshot(e, null), new JsonSerializerOptions
            {
                WriteIndented = true
            });
        }

        /// <summary>
        /// 构建写入 runtime.log 的流式事件快照，固定输出当前可用的原有字段。
        /// </summary>
        private static Dictionary<string, object> CreateRealtimeLogSnapshot(PlatformSdks.Model.AiTestStepsStreamResult e, string loggedAt = null)
        {
            // Keys use the protocol's snake_case names, so the log and raw view can be read next
            // to the server's own JSON.
            var snapshot = new Dictionary<string, object>();
            // logged_at is added only for runtime.log entries; GetStreamRaw passes null.
            if (loggedAt is not null)
                snapshot["logged_at"] = loggedAt;
            snapshot["success"] = e.Success;
            snapshot["message"] = e.Message;
            snapshot["operation_time"] = e.OperationTime;
            snapshot["type"] = e.Type;
            snapshot["event"] = e.Event;
            snapshot["content"] = e.Content;
            snapshot["test_steps"] = e.TestSteps;
            snapshot["history"] = e.History;
            return snapshot;
        }

        /// <summary>
        /// 截取文本的第一行作为摘要，避免长文本直接铺满聊天区。
        /// </summary>
        private static string GetFirstLine(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;
            // Splits on CR or LF and drops empty pieces, so leading blank lines are skipped; a
            // whitespace-only first line such as "  " still wins and trims to empty.
            return value.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault()?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// 判断文本是否包含任意一个候选词（忽略大小写）。
        /// </summary>
        private static bool ContainsAny(string value, params string[] values)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            // Case-insensitive ordinal search; blank text never matches.
            return values.Any(item => value.IndexOf(item, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// 解析阶段展示信息，优先使用 JSON 内容和结果事实，无法解析时保留状态描述。
        /// </summary>
        private static StreamDisplayInfo GetStreamDisplayInfo(PlatformSdks.Model.AiTestStepsStreamResult e, string stage)
        {
            // A thinking event shows its trimmed content, or the usual summary fallback when
            // content is blank.
            if (stage == StreamStageThinking)
            {
                // thinking 事件优先展示 content 中的思考内容。
                if (IsThinking(e))
                {
                    var thinkingContent = string.IsNullOrWhiteSpace(e.Content) ? GetStreamSummary(e, stage) : e.Content.Trim();
                    return new StreamDisplayInfo(PlatformsResources.AIThinkingLabel, thinkingContent);
                }
            }
            // Tool call text is parsed from Content; unrecognized text falls through to the
            // generic title and summary.
            if (stage == StreamStageToolCall && TryParseToolCallSummary(e.Content, out var toolCallInfo))
                return toolCallInfo;
            if (stage == StreamStageToolResult && TryParseToolResultSummary(e.Content, out var toolResultInfo))
                return toolResultInfo;
            // Generic fallback used by every stage whose parse failed or that has no special
            // handling.
            return new StreamDisplayInfo(GetStreamStageTitle(stage), GetStreamSummary(e, stage));
        }

        /// <summary>
        /// 将工具调用文本转成可读标题和摘要，避免把工具名与参数原文直接展示到聊天气泡里。
        /// </summary>
        private static bool TryParseToolCallSummary(string content, out StreamDisplayInfo info)
        {
            info = default;
            if (string.IsNullOrWhiteSpace(content))
                return false;

            // Uses the strict parser, so the text must already be valid JSON; anything other than
            // an object returns false.
            var toolElement = TryParseJson(content);
            if (toolElement is { ValueKind: JsonValueKind.Object })
            {
                var element = toolElement.Value;
                // Checks run in a fixed order: task, query, analysis_context with
                // local_session_id, path with pattern, path, then file_path; the first match
                // decides the display.
                if (element.TryGetProperty("task", out var taskElement))
                {
                    // A task value that is not an array, or has no usable entry, shows the generic
                    // update-task-list text.
                    var summary = NormalizeTask(taskElement);
                    info = new StreamDisplayInfo(
                        PlatformsResources.AIThinking,
                        string.IsNullOrWhiteSpace(summary) ? PlatformsResources.AIUpdateTaskList : summary);
                    return true;
                }
                if (TryGetString(element, "query", out var query))
                {
                    info = new StreamDisplayInfo(PlatformsResources.AIKnowledgeRetrieval, query);
                    return true;
                }
                // Both values must be strings; only the first line of the analysis context is
                // shown.
                if (TryGetString(element, "analysis_context", out var analysisContext) && TryGetString(element, "local_session_id", out _))
                {
                    info = new StreamDisplayInfo(PlatformsResources.AIDelegateAnalysis, GetFirstLine(analysisContext));
                    return true;
                }
                if (TryGetString(element, "path", out var path) && TryGetString(element, "pattern", out var pattern))
                {
                    // E.g. path src with pattern Login gives src(Login).
                    info = new StreamDisplayInfo(PlatformsResources.AIRetrieveContent, path + "(" + pattern + ")");
                    return true;
                }
                if (TryGetString(element, "path", out path))
                {
                    info = new StreamDisplayInfo(PlatformsResources.AISearchFiles, path);
                    return true;
                }
                if (TryGetString(element, "file_path", out var filePath))
                {
                    // Shows the path plus any offset and limit read from the same object.
                    info = new StreamDisplayInfo(PlatformsResources.AIReadFile, GetRelativeFileName(filePath, element));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 将工具结果文本转成用户可理解的完成描述，避免把工具名或原始 JSON 直接暴露给聊天界面。
        /// </summary>
        private static bool TryParseToolResultSummary(string content, out StreamDisplayInfo info)
        {
            info = default;
            if (string.IsNullOrWhiteSpace(content))
                return false;

            // Status updates arrive as plain text, so the prefix is checked before the tool-result
            // pattern.
            if (content.StartsWith("任务状态已更新", StringComparison.Ordinal))
            {
                if (content.Contains("思考任务列表已更新", StringComparison.Ordinal))
                {
                    // Takes the first task line after the checked marker; with none found the
                    // generic task-list text is used.
                    var snapshot = GetFirstTask(content, "- [✅]");
                    info = new StreamDisplayInfo(PlatformsResources.AIThinkingComplete, string.IsNullOrWhiteSpace(snapshot) ? PlatformsResources.AITaskListUpdated : snapshot);
                    return true;
                }
                info = new StreamDisplayInfo(PlatformsResources.AIStatusUpdateComplete, PlatformsResources.AIExecutionStatusUpdated);
                return true;
            }
            // The pattern is Singleline, so the result payload may span several lines.
            var match = AiToolResultRegex.Match(content);
            if (!match.Success)
                return false;

            var toolName = match.Groups["tool"].Value;
            // Matches again to pull out the payload, then strips one pair of quotes and unescapes
            // it.
            var payload = UnwrapPayload(content);
            // Tool names are matched exactly and case-sensitively; any other tool shows the first
            // payload line.
            switch (toolName)
            {
                case "knowledge_retrieval":
                    info = new StreamDisplayInfo(PlatformsResources.AIKnowledgeRetrievalComplete, GetKnowledgeSummary(payload));
                    return true;
                case "file_search":
                    info = new StreamDisplayInfo(PlatformsResources.AIFileSearchComplete, GetFileSearchSummary(payload));
                    return true;
                case "file_read":
                    info = new StreamDisplayInfo(PlatformsResources.AIFileReadComplete, GetFileReadSummary(payload));
                    return true;
                case "file_grep":
                    info = new StreamDisplayInfo(PlatformsResources.AIContentRetrievalComplete, GetGrepSummary(payload));
                    return true;
                default:
                    info = new StreamDisplayInfo(PlatformsResources.AIToolExecutionComplete, GetFirstLine(payload));
                    return true;
            }
        }
        /// <summary>
        /// 解析单个阶段的展示摘要，依次取 message、content、event 的第一行，都为空时使用阶段标题。
        /// </summary>
        private static string GetStreamSummary(PlatformSdks.Model.AiTestStepsStreamResult e, string stage)
        {
            // Each candidate is reduced to its first non-empty line before the blank check.
            var message = GetFirstLine(e.Message);
            if (!string.IsNullOrWhiteSpace(message))
                return message;
            message = GetFirstLine(e.Content);
            if (!string.IsNullOrWhiteSpace(message))
                return message;
            message = GetFirstLine(e.Event);
            if (!string.IsNullOrWhiteSpace(message))
                return message;
            return GetStreamStageTitle(stage);
        }
        /// <summary>
        /// 从任务数组中取第一条非空任务内容。
        /// </summary>
        private static string NormalizeTask(JsonElement value)
        {
            // Returns the first object in the array with a non-blank string content; e.g.
            // [{"content":" "},{"content":"Check"}] gives "Check".
            if (value.ValueKind != JsonValueKind.Array)
                return string.Empty;
            foreach (var item in value.EnumerateArray())
            {
                if (item.ValueKind != JsonValueKind.Object)
                    continue;
                if (TryGetString(item, "content", out var description) && !string.IsNullOrWhiteSpace(description))
                    return description.Trim();
            }

            return string.Empty;
        }
        /// <summary>
        /// 将知识库检索结果收敛为命中数量摘要。
        /// </summary>
        private static string GetKnowledgeSummary(string value)
        {
            // Only an object with an array "data" yields a hit count; a top-level array or invalid
            // JSON gives the generic returned text.
            var payload = TryParseJson(value);
            if (payload is { ValueKind: JsonValueKind.Object })
            {
                if (payload.Value.TryGetProperty("data", out var data) && data.ValueKind == JsonValueKind.Array)
                    return string.Format(PlatformsResources.AIKnowledgeBaseHitCount, data.GetArrayLength());
            }
            return PlatformsResources.AIKnowledgeBaseReturned;
        }
        /// <summary>
        /// 将文件搜索结果从路径 JSON 收敛为命中数量或状态摘要。
        /// </summary>
        private static string GetFileSearchSummary(string value)
        {
            // The exact text No files found is reported as no matching file.
            var normalized = value.Trim();
            if (normalized == "No files found")
                return PlatformsResources.AINoMatchingFile;

            // E.g. "['a.cs', 'b.cs']" is normalized to JSON, yields two paths, and produces the
            // found-files count 2.
            var lines = ExtractPaths(normalized);
            if (lines.Count == 0)
                return PlatformsResources.AIFileSearchDone;

            return string.Format(PlatformsResources.AIFoundFilesCount, lines.Count);
        }
        /// <summary>
        /// 清理文件读取结果里的 code 块外壳，只保留可给用户阅读的内容摘要。
        /// </summary>
        private static string GetFileReadSummary(string value)
        {
            var normalized = GetFirstLine(value);
            if (string.IsNullOrWhiteSpace(normalized))
                return PlatformsResources.AIFileContentRead;
            // Strips a leading tag like "[python code]", so "[python code] import os" becomes
            // "import os".
            return Regex.Replace(normalized, "^\\[(?<lang>[A-Za-z0-9_+-]+) code\\]", string.Empty).Trim();
        }
        /// <summary>
        /// 将文本搜索结果整理为摘要，空结果或未命中时返回状态描述。
        /// </summary>
        private static string GetGrepSummary(string value)
        {
            var normalized = value.Trim();
            if (string.IsNullOrWhiteSpace(normalized))
                return PlatformsResources.AIContentRetrievalDone;
            // Any other non-empty grep output is shown trimmed but otherwise unchanged.
            if (normalized == "No matches found")
                return PlatformsResources.AINoMatchingContent;
            return normalized;
        }

        private static string GetRelativeFileName(string filePath, JsonElement element)
        {
            // The path is only trimmed, never shortened; offset and limit are appended when
            // present.
            var normalized = filePath.Trim();
            var offset = TryGetTaskToken(element, "offset");
            var limit = TryGetTaskToken(element, "limit");
            if (offset.HasValue || limit.HasValue)
            {
                var parts = new List<string>();
                if (offset.HasValue)
                    parts.Add($"offset {offset.Value}");
                if (limit.HasValue)
                    parts.Add($"limit {limit.Value}");
                // E.g. a.txt with offset 10 and limit "50" gives a.txt(offset 10,limit 50).
                return normalized + "(" + string.Join(",", parts) + ")";
            }
            return normalized;
        }

        private static string UnwrapPayload(string value)
        {
            var match = AiToolResultRegex.Match(value);
            // Text that does not match the tool-result pattern yields an empty payload.
            if (!match.Success)
                return string.Empty;
            return UnquotePayload(match.Groups["payload"].Value);
        }

        /// <summary>
        /// 去掉首尾成对的引号并还原转义字符。
        /// </summary>
        private static string UnquotePayload(string value)
        {
            // Removes one matching pair of single or double quotes; a lone or mismatched quote
            // stays.
            if (value.Length >= 2)
            {
                var first = value[0];
                var last = value[value.Length - 1];
                if ((first == '\'' && last == '\'') || (first == '"' && last == '"'))
                    value = value.Substring(1, value.Length - 2);
            }
            try
            {
                return Regex.Unescape(value);
            }
            catch (ArgumentException)
            {
                return value;
            }
        }

        /// <summary>
        /// 取出指定标记后的第一条任务文本。
        /// </summary>
        private static string GetFirstTask(string value, string marker)
        {
            // The marker is escaped and matched at any line; \s* can run past a line break, so a
            // marker ending its line captures the next line.
            var match = Regex.Match(value, "(?m)" + Regex.Escape(marker) + "\\s*(?<task>[^\\r\\n]+)");
            if (!match.Success)
                return string.Empty;
            return match.Groups["task"].Value;
        }

        private static JsonElement? TryParseJson(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            try
            {
                // The root element is cloned because the document is disposed when the method
                // returns; invalid JSON returns null.
                using var document = JsonDocument.Parse(value);
                return document.RootElement.Clone();
            }
            catch
            {
                return null;
            }
        }

        private static bool TryParseJson(string value, out JsonElement element)
        {
            element = default;
            if (string.IsNullOrWhiteSpace(value))
                return false;
            try
            {
                // Rewrites Python-style text into JSON: True/False after a colon become lowercase,
                // None becomes null, single quotes become double, raw CR and LF become escapes.
                // E.g. {'ok': True, 'x': None} becomes {"ok": true, "x": null}.
                var normalized = JsonBooleanCaseRegex.Replace(value, match => match.Value.ToLowerInvariant())
                    .Replace("None", "null")
                    .Replace("'", "\"")
                    .Replace("\r", "\\r")
                    .Replace("\n", "\\n");
                using var document = JsonDocument.Parse(normalized);
                // Cloned for the same reason as in the other overload: the document is disposed on
                // return.
                element = document.RootElement.Clone();
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static bool TryGetString(JsonElement element, string propertyName, out string value)
        {
            value = string.Empty;
            // A missing property or a non-string value returns false, with value left empty.
            if (!element.TryGetProperty(propertyName, out var property))
                return false;
            if (property.ValueKind != JsonValueKind.String)
                return false;
            value = property.GetString() ?? string.Empty;
            return true;
        }

        private static int? TryGetTaskToken(JsonElement element, string propertyName)
        {
            if (!element.TryGetProperty(propertyName, out var property))
                return null;
            // Accepts an integer number or a numeric string parsed with the invariant culture; 10
            // and "10" give 10, while 10.5 or "ten" give null.
            if (property.ValueKind == JsonValueKind.Number && property.TryGetInt32(out var value))
                return value;
            if (property.ValueKind == JsonValueKind.String && int.TryParse(property.GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            return null;
        }

        private static List<string> ExtractPaths(string value)
        {
            var paths = new List<string>();
            // Wraps the bare array as {"paths": ...} so the lenient parser can read it; a
            // non-array value gives an empty list.
            if (!TryParseJson("{\"paths\":" + value + "}", out var root) || !root.TryGetProperty("paths", out var array) || array.ValueKind != JsonValueKind.Array)
                return paths;
            foreach (var item in array.EnumerateArray())
            {
                // Non-string entries are skipped.
                if (item.ValueKind == JsonValueKind.String)
                    paths.Add(item.GetString() ?? string.Empty);
            }
            return paths;
        }
        /// <summary>
        /// 统一展示阶段结构体：Title2 是解析后的友好标题，Summary 是填充到过程列表的摘要。
        /// </summary>
        private struct StreamDisplayInfo
        {
            /// <summary>
            /// A default instance, as assigned at the start of each TryParse method, has null title
            /// and summary; callers use info only when true is returned.
            /// </summary>
            private readonly string _title;
            private readonly string _summary;

            public StreamDisplayInfo(string title, string summary)
            {
                _title = title;
                _summary = summary;
            }

            public readonly string Title2 => _title;

            public readonly string Summary => _summary;
        }

    }
}
