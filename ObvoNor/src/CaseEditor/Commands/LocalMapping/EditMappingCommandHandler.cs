/*
 * Handles the edit-mapping command. Run passes the currently selected mapping to the view model's
 * EditMapping and returns that task. Update enables the command only while editing is allowed and
 * a mapping is selected.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalMapping
{
    [CommandHandler]
    public class EditMappingCommandHandler : CommandHandlerBase<EditMappingCommandDefinition>
    {
        public override Task Run(Command command)
        {
            // With no case editor Tag or no selected mapping, Run finishes at once without doing
            // anything.
            if (command.Tag is CaseEditorViewModel caseEditorViewModel && caseEditorViewModel.SelectedMappingItem is { } addEditMapping)
            {
                return caseEditorViewModel.EditMapping(addEditMapping);
            }
            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            if (command.Tag is CaseEditorViewModel caseEditorViewModel)
            {
                if (!caseEditorViewModel.EditEnable)
                {
                    command.Enabled = false;
                    return;
                }

                command.Enabled = caseEditorViewModel.SelectedMappingItem is not null;

                return;
            }

            // Reached for a null Tag or for a Tag of another type.
            command.Enabled = false;
        }
    }
}
