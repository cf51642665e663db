/*
 * Runs the add command on whatever layout item the shell has active, and calls its Add method only
 * when that item implements IOperateController. Run returns a completed task on every path, so all
 * the work happens synchronously. Update adds nothing of its own and leaves the command state to
 * the base handler.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理添加命令的类
    /// </summary>
    [CommandHandler]
    public class AddCommandHandler : CommandHandlerBase<AddCommandDefinition>
    {
        /// <summary>
        /// 用于导入Shell服务的私有字段
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行添加命令的操作
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            // A null active item fails the pattern match, so when no item is open the command does
            // nothing.
            if (Shell.ActiveLayoutItem is IOperateController adds)
            {
                adds.Add();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新命令状态的方法
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            base.Update(command);
        }
    }
}
