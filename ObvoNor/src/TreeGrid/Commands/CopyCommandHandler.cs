/*
 * Connects the copy command to the shell's active layout item when that item implements
 * IOperateController. Run calls its Copy method and returns a completed task. Update copies the
 * item's CanCopy flag into the command's Enabled state before the base update runs.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理复制命令的类
    /// </summary>
    [CommandHandler]
    public class CopyCommandHandler : CommandHandlerBase<CopyCommandDefinition>
    {
        /// <summary>
        /// 注入的Shell服务
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行复制命令的方法
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IOperateController copys)
            {
                copys.Copy();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新命令状态的方法
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // When the active item is not a controller, this method does not touch Enabled, so the
            // value from an earlier update stays unless the base call changes it.
            if (Shell.ActiveLayoutItem is IOperateController copys)
            {
                command.Enabled = copys.CanCopy;
            }

            base.Update(command);
        }
    }
}
