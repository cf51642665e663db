/*
 * Runs refresh by calling Flush on a target that implements IRefreshOperateController; Update adds
 * no enabling logic beyond the base class.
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
    public class RefreshCommandHandler : CommandHandlerBase<RefreshCommandDefinition>
    {
        [Import]
        private IShell _shell;
        public override Task Run(Command command)
        {
            // A layout item passed in the command's Tag takes precedence; without one, the shell's
            // active item is used. Any other target is ignored.
            if ((command.Tag as ILayoutItem ?? _shell.ActiveLayoutItem) is IRefreshOperateController controller)
            {
                controller.Flush();
            }

            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            base.Update(command);
        }
    }
}
