/*
 * Expands a layout item. The item is the one carried in command.Tag when Tag holds an ILayoutItem,
 * and the shell's active item otherwise. Expand is called only when the chosen item implements
 * IExpandOperateController, and Run returns a completed task either way. There is no Update
 * override.
 */
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 执行展开所有的命令
    /// </summary>
    [CommandHandler]
    public class ExpandCommandHandler : CommandHandlerBase<ExpandCommandDefinition>
    {
        /// <summary>
        /// Shell 服务实例
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行命令处理程序
        /// </summary>
        /// <param name="command">要处理的命令</param>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            // The fallback applies only when Tag is null or is not an ILayoutItem. If Tag holds a
            // layout item that lacks IExpandOperateController, nothing is expanded, and the active
            // item is not tried.
            if ((command.Tag as ILayoutItem ?? Shell.ActiveLayoutItem) is IExpandOperateController expands)
            {
                expands.Expand();
            }

            return TaskUtility.Completed;
        }
    }
}
