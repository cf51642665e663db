/*
 * Dispatches the insert command to an active layout item that implements IInsertOperateController,
 * and Run returns a completed task. Update hides and disables the command each time it runs,
 * whatever item is active.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理插入命令的类
    /// </summary>
    [CommandHandler]
    public class InsertCommandHandler : CommandHandlerBase<InsertCommandDefinition>
    {
        /// <summary>
        /// 注入的Shell服务
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行插入命令的方法
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IInsertOperateController inserts)
            {
                inserts.Insert();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新命令状态的方法
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // Both flags are set without checking the active item. base.Update is not called, so
            // nothing in this method can turn the command back on.
            command.Visible = false;
            command.Enabled = false;
        }
    }
}
