/*
 * Routes the edit command to the shell's active layout item when that item implements
 * IOperateController. Run calls Edit and returns an already completed task. Update takes the
 * command's Enabled state from the item's CanEdit flag and then calls the base update.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 编辑命令处理器类
    /// </summary>
    [CommandHandler]
    public class EditCommandHandler : CommandHandlerBase<EditCommandDefinition>
    {
        /// <summary>
        /// Shell服务实例
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行编辑命令的操作
        /// </summary>
        /// <param name="command">要执行的命令对象</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IOperateController edits)
            {
                edits.Edit();
            }
            return TaskUtility.Completed;
        }

        /// <summary>
        /// 根据编辑条件更新命令状态
        /// </summary>
        /// <param name="command">要更新的命令对象</param>
        public override void Update(Command command)
        {
            // A null active item or one without the interface skips the assignment, so Enabled
            // keeps its previous value going into the base update.
            if (Shell.ActiveLayoutItem is IOperateController edits)
            {
                command.Enabled = edits.CanEdit;
            }
            base.Update(command);
        }
    }
}
