/*
 * Adds a local variable through the case editor view model carried in the command's Tag, and
 * enables the command only while that view model allows editing.
 */
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    /// <summary>
    /// 添加局部变量命令的处理类
    /// </summary>
    [CommandHandler]
    public class AddVariableCommandHandler : CommandHandlerBase<AddVariableCommandDefinition>
    {
        /// <summary>
        /// 运行命令
        /// </summary>
        public override async Task Run(Command command)
        {
            // If the Tag is not a CaseEditorViewModel, Run does nothing; Update keeps the command
            // disabled in that case anyway.
            var viewModel = command.Tag as CaseEditorViewModel;
            if (viewModel != null)
            {
                await viewModel.AddVariable();
            }
        }

        /// <summary>
        /// 更新命令
        /// </summary>
        public override void Update(Command command)
        {
            if (command.Tag is CaseEditorViewModel viewModel)
            {
                if (!viewModel.EditEnable)
                {
                    command.Enabled = false;
                    return;
                }
                command.Enabled = true;
            }
            else
                command.Enabled = false;
        }
    }
}
