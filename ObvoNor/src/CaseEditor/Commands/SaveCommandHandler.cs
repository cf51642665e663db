/*
 * Saves the case editor's content to its current FilePath. Saving is enabled only while the view
 * model is editable and marked dirty, for example after DeleteVariableCommandHandler removes a
 * variable.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 保存命令处理器
    /// </summary>
    [CommandHandler]
    public class SaveCommandHandler : CommandHandlerBase<SaveCommandDefinition>
    {
        /// <summary>
        /// 执行保存命令
        /// </summary>
        /// <param name="command">命令对象</param>
        /// <returns>异步任务</returns>
        public override async Task Run(Command command)
        {
            var viewModel = command.Tag as CaseEditorViewModel;
            if (viewModel != null)
            {
                // Run checks neither EditEnable nor IsDirty itself; it relies on Update having
                // disabled the command.
                await viewModel.Save(viewModel.FilePath);
            }


        }

        /// <summary>
        /// 更新命令状态
        /// </summary>
        /// <param name="command">命令对象</param>
        public override void Update(Command command)
        {
            // Losing the edit lock, when refresh or unlock sets EditEnable to false, disables
            // saving even if there are unsaved changes.
            if (command.Tag is CaseEditorViewModel viewModel)
            {
                if (!viewModel.EditEnable)
                {
                    command.Enabled = false;
                    return;
                }
                if (viewModel.IsDirty)
                {
                    command.Enabled = true;
                }
                else
                {
                    command.Enabled = false;
                }
            }
            else
                command.Enabled = false;
        }
    }
}
