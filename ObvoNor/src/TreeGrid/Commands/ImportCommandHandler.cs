/*
 * Reloads the shell's active item from its own FilePath when that item is a PersistedDocument, and
 * ignores any other active item.
 */
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Docking;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 处理导入命令的类
    /// </summary>
    [CommandHandler]
    public class ImportCommandHandler : CommandHandlerBase<ImportCommandDefinition>
    {
        /// <summary>
        /// 注入的 Shell 服务
        /// </summary>
        [System.ComponentModel.Composition.Import]
        private IShell Shell;

        /// <summary>
        /// 运行导入命令的操作
        /// </summary>
        /// <param name="command">要执行的命令</param>
        /// <returns>一个表示异步操作的任务</returns>
        public override System.Threading.Tasks.Task Run(Command command)
        {
            if (Shell.ActiveLayoutItem is PersistedDocument doc)
            {
                // Wait blocks the calling thread until the load finishes, so Run returns only
                // after the reload. A failure in Load surfaces here wrapped in an
                // AggregateException, not in the returned task.
                doc.Load(doc.FilePath).Wait();
            }
            return TaskUtility.Completed;
        }
    }
}
