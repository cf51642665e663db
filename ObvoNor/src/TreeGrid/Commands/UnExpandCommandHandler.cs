/*
 * Collapses the target through IExpandOperateController.UnExpand. The target is a layout item in
 * the command's Tag, or else the shell's active item. With no Update override, enabling is left to
 * the base handler.
 */
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    [CommandHandler]
    public class UnExpandCommandHandler : CommandHandlerBase<UnExpandCommandDefinition>
    {
        [Import]
        private IShell _shell;
        public override Task Run(Command command)
        {
            if ((command.Tag as ILayoutItem ?? _shell.ActiveLayoutItem) is IExpandOperateController controller)
            {
                controller.UnExpand();
            }

            return TaskUtility.Completed;
        }
    }
}
