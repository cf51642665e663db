/*
 * Sends the add-local-mapping command to the active layout item when that item implements
 * IMappingOperateController. Run calls MappingLocal and completes at once. Update takes Enabled
 * from the item's CanMappingLocal flag and then defers to the base update.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 添加局部映射的命令处理程序
    /// </summary>
    [CommandHandler]
    public class MappingLocalCommandHandler : CommandHandlerBase<MappingLocalCommandDefinition>
    {
        /// <summary>
        /// 注入的Shell服务
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行添加局部映射命令
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            // A null or non-mapping active item skips the call, and the returned task still
            // reports completion.
            if (Shell.ActiveLayoutItem is IMappingOperateController controller)
            {
                controller.MappingLocal();
            }

            return TaskUtility.Completed;
        }

        /// <summary>
        /// 更新添加局部映射命令的状态
        /// </summary>
        /// <param name="command">要更新的命令</param>
        public override void Update(Command command)
        {
            // The if guards only the assignment. For any other item, Enabled keeps its earlier
            // value, and the base update runs in every case.
            if (Shell.ActiveLayoutItem is IMappingOperateController controller)
                command.Enabled = controller.CanMappingLocal;

            base.Update(command);
        }
    }
}
