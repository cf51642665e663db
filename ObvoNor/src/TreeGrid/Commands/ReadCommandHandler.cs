/*
 * Handles the read command by forwarding it to the active document when that document implements
 * IReadWriteOperateController; otherwise Run does nothing. Update ties the command's enabled state
 * to the controller's CanRead.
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
    public class ReadCommandHandler : CommandHandlerBase<ReadCommandDefinition>
    {
        [Import]
        private IShell _shell;
        public override Task Run(Command command)
        {
            if (_shell.ActiveLayoutItem is IReadWriteOperateController controller)
            {
                controller.Read();
            }

            // The work is done synchronously, so an already completed task is returned.
            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            // If the active item is not such a controller, Enabled keeps whatever value it had
            // before.
            if (_shell.ActiveLayoutItem is IReadWriteOperateController controller)
            {
                command.Enabled = controller.CanRead;
            }
            base.Update(command);
        }
    }
}
