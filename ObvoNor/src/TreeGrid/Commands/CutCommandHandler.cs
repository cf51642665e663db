/*
 * Connects the cut command to the shell's active layout item when that item implements
 * IOperateController. Run calls Cut and then returns a completed task. Update mirrors the item's
 * CanCut flag into Enabled and then lets the base handler finish the update.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理剪切命令的类
    /// </summary>
    [CommandHandler]
    public class CutCommandHandler : CommandHandlerBase<CutCommandDefinition>
    {
        /// <summary>
        /// 导入Shell服务的私有字段
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行剪切命令的方法
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IOperateController cuts)
            {
                cuts.Cut();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新命令状态的方法
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // For any other active item, or for none, Enabled is not written here, so it keeps
            // whatever value it had before this update.
            if (Shell.ActiveLayoutItem is IOperateController cuts)
            {
                command.Enabled = cuts.CanCut;
            }

            base.Update(command);
        }
    }
}
