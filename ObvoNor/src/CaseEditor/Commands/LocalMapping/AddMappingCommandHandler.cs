/*
 * Handles the add-mapping command. Run forwards to the case editor view model carried in the
 * command's Tag. Update enables the command only for such a view model while editing is allowed.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalMapping
{
    [CommandHandler]
    public class AddMappingCommandHandler : CommandHandlerBase<AddMappingCommandDefinition>
    {
        public override async Task Run(Command command)
        {
            // Any other Tag, null included, makes Run a no-op.
            if (command.Tag is CaseEditorViewModel caseEditorViewModel)
            {
                await caseEditorViewModel.AddMapping();
            }
        }

        public override void Update(Command command)
        {
            if (command.Tag is not null)
            {
                if (command.Tag is CaseEditorViewModel caseEditorViewModel)
                {
                    if (!caseEditorViewModel.EditEnable)
                    {
                        command.Enabled = false;
                        return;
                    }

                    command.Enabled = true;

                    return;
                }
            }

            // Reached for a null Tag or for a Tag of another type.
            command.Enabled = false;
        }
    }
}
