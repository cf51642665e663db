/*
 * Routes the paste command to the shell's active layout item when that item implements
 * IOperateController. Run calls Paste and returns a completed task. Update copies the item's
 * CanPaste flag into Enabled and then runs the base update.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理粘贴命令的类
    /// </summary>
    [CommandHandler]
    public class PasteCommandHandler : CommandHandlerBase<PasteCommandDefinition>
    {
        /// <summary>
        /// 注入的Shell服务
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行粘贴命令的方法
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IOperateController pastes)
            {
                pastes.Paste();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新命令状态的方法
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // If no controller is active, Enabled is not written, so it keeps the state left by an
            // earlier update unless the base call changes it.
            if (Shell.ActiveLayoutItem is IOperateController pastes)
            {
                command.Enabled = pastes.CanPaste;
            }
            base.Update(command);
        }
    }
}
