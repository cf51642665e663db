/*
 * Handles the AI requirement-decomposition command for the case file selected in the project tree.
 * Run makes sure the file is open in a CaseEditorViewModel and stops if another user holds the
 * lock. It then either gathers the names of linked requirements from the platform behind a
 * progress dialog, or offers to open the requirement-association window. Finally it opens an
 * AIChatView bound to a new AIChatViewModel. Update disables the command until the platform is
 * connected with a project and the AI knowledge base has finished initializing, and sets a tooltip
 * that explains the state.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using PlatformSdks.Model;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    /// <summary>
    /// 使用AI分解需求命令处理程序
    /// </summary>
    [CommandHandler]
    public class AICommandHandler : CommandHandlerBase<AICommandDefinition>
    {
        /// <summary>
        /// Injected through MEF; supplies the platform, the current project id and the AI
        /// initialization flags that Run and Update read.
        /// </summary>
        [Import]
        private IPlatformsService _platformsService;

        public override async Task Run(Command command)
        {
            // 获取当前选中的用例文件
            var projectTreeViewModel = IoC.Get<ProjectToolBoxViewModel>();
            // Only the single selected item is used; a null item, or one that is not a
            // CaseFileItem, ends Run without any message.
            var selectedItem = projectTreeViewModel.Explorer.SelectedItem;
            if (selectedItem == null)
                return;

            // 确保是用例文件
            if (selectedItem is not CaseFileItem caseFileItem)
                return;

            try
            {
                // 确保用例文件已经打开
                var shell = IoC.Get<IShell>();
                // Open editors are matched by file path, so opening and loading happen only when
                // no editor for this path exists yet.
                if (!shell.Documents.OfType<CaseEditorViewModel>().Any(a => a.FilePath == caseFileItem.FullPath))
                {
                    if (caseFileItem.Document == null)
                    {
                        var documentExtensions = caseFileItem.FileExtension;
                        // The persisted document is resolved using the file extension as the
                        // contract key and is kept on the item, so later runs reuse it.
                        caseFileItem.Document = IoC.Get<PersistedDocument>(documentExtensions);
                    }
                    await shell.OpenDocumentAsync(caseFileItem.Document);
                    // Loading runs after the document has been added to the shell and blocks until
                    // it completes.
                    caseFileItem.Document.Load(caseFileItem.FullPath).Wait();
                }

                // 获取当前的CaseEditorViewModel
                var currentCaseEditor = shell.Documents.OfType<CaseEditorViewModel>()
                    .FirstOrDefault(a => a.FilePath == caseFileItem.FullPath);
                // Covers the case where no open editor's FilePath equals the item's full path even
                // after the open step.
                if (currentCaseEditor == null)
                {
                    TMessageBox.Show(Resources.RequirementAssociation,
                        Resources.MsgOpenCaseDocumentFailed, MessageBoxButton.OK);
                    return;
                }

                // 检查文件是否被其他人锁定
                if (!currentCaseEditor.EditEnable && currentCaseEditor.LockedByOther)
                {
                    // The run stops only when editing is disabled and the lock belongs to someone
                    // else; an editor that is read-only for another reason still proceeds.
                    TMessageBox.Show(Resources.RequirementAssociation,
                        Resources.MsgCaseLockedByOther, MessageBoxButton.OK);
                    return;
                }

                // 检查是否已经关联需求，如果有关联的需求ID，则获取需求信息
                string? relatedRequirement = null;
                if (currentCaseEditor.CaseInfo.RelatedRequirements.Any())
                {
                    // 显示等待窗口
                    var uniqueKey = Guid.NewGuid().ToString();
                    FrameworkElement? host = DialogHelper.GetMainWindowHost();
                    // Without a main window host, the generated key is never registered, and the
                    // finally block skips unregistering to match.
                    var addKey = host != null ? uniqueKey : string.Empty;
                    if (host != null)
                    {
                        Dialog.Register(uniqueKey, host);
                    }

                    Dialog? progressDialog = Dialog.Show<ProgressBarView>(addKey);

                    try
                    {
                        // 遍历关联的需求ID，获取需求信息
                        var allRequirements = await _platformsService.Platform
                            .GetRequirementsAsync(_platformsService.DataContext.Project.ProjectId);
                        // All project requirements are fetched and then filtered locally; a
                        // requirement matches when its Remark, not its name, appears in the case's
                        // RelatedRequirements.
                        var matchingRequirements = allRequirements
                            .Where(req => currentCaseEditor.CaseInfo.RelatedRequirements.Contains(req.Remark))
                            .ToList();

                        foreach (RequirementDto requirement in matchingRequirements)
                        {
                            // Joins the matched names with semicolons; for example, names A and B
                            // give "A;B". If nothing matches, the value stays null.
                            relatedRequirement +=
                                (string.IsNullOrEmpty(relatedRequirement) ? requirement.RequirementName : ";" + requirement.RequirementName);
                        }
                    }
                    finally
                    {
                        // 关闭等待窗口并取消模态框状态
                        if (!progressDialog.IsClosed)
                        {
                            // Runs even when the fetch throws, so the exception reaches the outer
                            // catch with the progress dialog already closed.
                            progressDialog.Close();
                        }

                        if (host != null)
                        {
                            Dialog.Unregister(uniqueKey, host);
                        }
                    }
                }
                else
                {
                    // 弹窗询问是否要进入需求关联窗口
                    var result = TMessageBox.Show(Resources.RequirementAssociation,
                        Resources.MsgNoRequirementAssociated, MessageBoxButton.YesNo, 400, 260);

                    // Yes opens the association window and ends the run, so the command must be
                    // invoked again after linking; No continues with null requirement text.
                    if (result == MessageBoxResult.Yes)
                    {
                        // 显示需求关联窗口
                        projectTreeViewModel.Association(caseFileItem);
                        // 关联需求是二次点击才能触发梳理需求，因此此处先退出
                        return;
                    }
                }

                // 创建AIChatView窗口
                var aiChatView = new AIChatView();

                // 创建ViewModel并设置到View
                var aiChatViewModel = new AIChatViewModel();
                // The view model is given the editor and the requirement text before it becomes
                // the DataContext; Show then opens the window without blocking.
                await aiChatViewModel.SetDataContext(currentCaseEditor, relatedRequirement);
                aiChatView.DataContext = aiChatViewModel;

                // 显示窗口
                aiChatView.Show();
            }
            catch (Exception e)
            {
                // Any failure while opening, loading, fetching or building the window is reported
                // with the exception message and stack trace.
                TMessageBox.Show(Resources.MsgOpenAiDecomposeFailed,
                    string.Format(Resources.MsgOpenAiDecomposeException, e.Message, e.StackTrace),
                    width: 600,
                    height: 400);
            }
        }

        public override void Update(Command command)
        {
            // When the platform is disconnected or TsProject is null, the command is disabled and
            // the tooltip is left as it was.
            if (!_platformsService.DataContext.Connected || _platformsService.DataContext.TsProject == null)
            {
                command.Enabled = false;
                return;
            }

            // 仅在选中用例文件时启用
            var projectTreeViewModel = IoC.Get<ProjectToolBoxViewModel>();
            var currentItem = projectTreeViewModel.Explorer.SelectedItem;
            if (currentItem != null && currentItem is CaseFileItem)
            {
                command.Enabled = true;
            }
            else
            {
                command.Enabled = false;
            }

            // 检查AI模型是否正在初始化
            if (_platformsService.AiInitializing)
            {
                command.Enabled = false;
                // While the knowledge base is still being built, the command is disabled and the
                // tooltip says so.
                command.ToolTip = Resources.AiBuildingKnowledgeBaseTip;
                return;
            }

            // 检查AI模型是否已初始化
            if (!_platformsService.AiInitialized)
            {
                command.Enabled = false;
                // Initialization ended without success, so the command stays disabled and shows
                // the build-failed tooltip.
                command.ToolTip = Resources.KnowledgeBaseBuildFailed;
                return;
            }

            command.Enabled = true;
            command.ToolTip = Resources.UseAiDecomposeRequirement;
        }
    }
}
