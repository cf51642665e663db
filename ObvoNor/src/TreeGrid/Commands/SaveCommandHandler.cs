/*
 * Saves the active document to its own FilePath when it is a PersistedDocument. Enabling is
 * decided separately, by IOperateController.CanSave on the same active item.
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
    public class SaveCommandHandler : CommandHandlerBase<SaveCommandDefinition>
    {
        [Import]
        private IShell _shell;
        public override Task Run(Command command)
        {
            if (_shell.ActiveLayoutItem is PersistedDocument document)
            {
                // Wait blocks the caller until the save task finishes, so Run returns only after
                // saving; an exception from the save surfaces here wrapped in an
                // AggregateException.
                document.Save(document.FilePath).Wait();
            }
            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            // If the active item is not an IOperateController, Enabled keeps its previous value.
            if (_shell.ActiveLayoutItem is IOperateController operateController)
            {
                command.Enabled = operateController.CanSave;
            }
            base.Update(command);
        }
    }
}
