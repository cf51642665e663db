/*
 * Forwards the write command to the active document when it implements
 * IReadWriteOperateController, the same contract the read handler uses. Update enables the command
 * from CanWrite.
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
    public class WriteMappingCommandHandler : CommandHandlerBase<WriteCommandDefinition>
    {
        [Import]
        private IShell _shell;
        public override Task Run(Command command)
        {
            if (_shell.ActiveLayoutItem is IReadWriteOperateController controller)
            {
                controller.Write();
            }
            // Write runs synchronously, so an already completed task is returned.
            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            if (_shell.ActiveLayoutItem is IReadWriteOperateController controller)
            {
                // If the active item is not such a controller, Enabled keeps its previous value
                // before base.Update runs.
                command.Enabled = controller.CanWrite;
            }
            base.Update(command);
        }
    }
}
