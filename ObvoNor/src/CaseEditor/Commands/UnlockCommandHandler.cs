/*
 * Releases the edit lock on the case file through the platform service and writes the returned
 * lock state into the view model. Update enables unlocking only when the project context is
 * loaded, the service is idle, the editor has a test case id, no one else holds the lock, and this
 * editor currently holds it (EditEnable).
 */
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using Solbevex.Application.Main.Framework.Dialog;
using System.Windows;
using ObvoNor.Properties;
using System;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 解锁命令处理器
    /// </summary>
    [CommandHandler]
    public class UnlockCommandHandler : CommandHandlerBase<UnlockCommandDefinition>
    {
        [Import]
        IPlatformsService platformsService;
        /// <summary>
        /// 执行解锁命令
        /// </summary>
        /// <param name="command">命令对象</param>
        /// <returns>异步任务</returns>
        public override async Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel viewModel)
            {
                // Run repeats the EditEnable check, so a call made without the lock sends no
                // request.
                if (!viewModel.EditEnable)
                    return;
                var result = await platformsService.UnLockTestCaseFileAsync(viewModel.FilePath, viewModel.CaseInfo?.TestCaseId);
                // EditEnable follows result.Locked; when the service reports Locked as false, the
                // add, delete, save and unlock commands become disabled.
                viewModel.EditEnable = result.Locked;
                viewModel.LockedByOther = result.LockedByOther;
                // Unlike refresh, a message is shown only when Success is false.
                if (!result.Success)
                {
                    TMessageBox.Show(Resources.MsgUnlockFailed, result.Message, MessageBoxButton.OK, 400, 260);
                }
            }
        }

        /// <summary>
        /// 更新命令状态
        /// </summary>
        /// <param name="command">命令对象</param>
        public override void Update(Command command)
        {
            var viewModel = command.Tag as CaseEditorViewModel;
            if (viewModel == null)
            {
                command.Enabled = false;
                return;
            }

            // 常规检查：项目、测试台、用例树
            if (platformsService.DataContext.Project == null ||
                platformsService.DataContext.TestBench == null ||
                platformsService.DataContext.TsProject == null)
            {
                command.Enabled = false;
                return;
            }
            if (platformsService.IsBusy)
            {
                command.Enabled = false;
                return;
            }
            // 检查是否有用例信息
            if (viewModel.CaseInfo == null || string.IsNullOrEmpty(viewModel.CaseInfo.TestCaseId))
            {
                command.Enabled = false;
                return;
            }
            // 检查是否被他人锁定
            if (viewModel.LockedByOther)
            {
                command.Enabled = false;
                return;
            }
            // 当前已经锁定的话，才允许解锁
            if (viewModel.EditEnable)
            {
                command.Enabled = true;
                return;
            }
            command.Enabled = false;
        }
    }
}
