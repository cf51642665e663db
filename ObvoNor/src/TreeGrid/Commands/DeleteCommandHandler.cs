/*
 * Routes the delete command to the shell's active layout item when that item implements
 * IOperateController. Run calls Delete synchronously and hands back a completed task. Update sets
 * the command's Enabled state from the item's CanDelete flag and then runs the base update.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 删除命令处理器类
    /// </summary>
    [CommandHandler]
    public class DeleteCommandHandler : CommandHandlerBase<DeleteCommandDefinition>
    {
        /// <summary>
        /// Shell服务实例
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行删除命令的操作
        /// </summary>
        /// <param name="command">要执行的命令对象</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IOperateController deletes)
            {
                deletes.Delete();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 根据删除条件更新命令状态
        /// </summary>
        /// <param name="command">要更新的命令对象</param>
        public override void Update(Command command)
        {
            // If the active item is not a controller this block is skipped, so Enabled is left as
            // it was rather than being forced to false.
            if (Shell.ActiveLayoutItem is IOperateController deletes)
            {
                command.Enabled = deletes.CanDelete;
            }

            base.Update(command);
        }
    }
}
