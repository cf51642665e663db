/*
 * Sends the add-global-mapping command to the active layout item when that item implements
 * IMappingOperateController. Run calls MappingGlobal and returns a completed task. Update sets
 * Enabled from the item's CanMappingGlobal flag.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 添加全局映射的命令处理程序
    /// </summary>
    [CommandHandler]
    public class MappingGlobalCommandHandler : CommandHandlerBase<MappingGlobalCommandDefinition>
    {
        /// <summary>
        /// MEF fills this field when the handler is composed. Run and Update dereference it without
        /// a check, so they rely on the import having been satisfied.
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行添加全局映射命令
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is IMappingOperateController controller)
            {
                controller.MappingGlobal();
            }
            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新添加全局映射命令的状态
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // With no braces, only the assignment depends on the match, and base.Update still runs
            // for every active item.
            if (Shell.ActiveLayoutItem is IMappingOperateController controller)
                command.Enabled = controller.CanMappingGlobal;

            base.Update(command);
        }
    }
}
