/*
 * Asks the platform service whether the case file behind the editor can be locked and copies the
 * answer into the view model. LockedByOther is copied directly, and EditEnable is taken from
 * result.Locked; the add, delete, save and unlock handlers read EditEnable to enable themselves.
 * Update allows a refresh only when the project, test bench and TsProject are loaded and the
 * service is not busy.
 */
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using Solbevex.Application.Main.Framework.Dialog;
using System.Windows;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 刷新编辑锁状态命令处理器
    /// </summary>
    [CommandHandler]
    public class RefreshLockStatusCommandHandler : CommandHandlerBase<RefreshLockStatusCommandDefinition>
    {
        /// <summary>
        /// Filled in by MEF composition through the [Import] attribute.
        /// </summary>
        [Import]
        IPlatformsService platformsService = null;
        /// <summary>
        /// 执行刷新锁状态
        /// </summary>
        /// <param name="command">命令对象</param>
        /// <returns>异步任务</returns>
        public override async Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel viewModel)
            {
                // CaseInfo may be null, and then a null case id is passed along with the file
                // path.
                var result = await platformsService.GetCaseFileCanLockAsync(viewModel.FilePath, viewModel.CaseInfo?.TestCaseId);
                viewModel.LockedByOther = result.LockedByOther;
                viewModel.EditEnable = result.Locked;
                // The dialog appears on failure, and also on success whenever the service returns
                // a non-empty message.
                if (!result.Success || !string.IsNullOrEmpty(result.Message))
                {
                    TMessageBox.Show(Resources.MsgRefreshStatus, result.Message, MessageBoxButton.OK, 400, 260);
                }
            }
        }

        /// <summary>
        /// 更新命令状态
        /// </summary>
        /// <param name="command">命令对象</param>
        public override void Update(Command command)
        {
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
            // A Tag that is not a CaseEditorViewModel skips the case-id check and leaves the
            // command enabled; Run then does nothing.
            if (command.Tag is CaseEditorViewModel viewModel)
            {
                // 检查是否有用例信息
                if (viewModel.CaseInfo == null || string.IsNullOrEmpty(viewModel.CaseInfo.TestCaseId))
                {
                    command.Enabled = false;
                    return;
                }
            }
            command.Enabled = true;
        }
    }
}
