/*
 * Handles the edit-variable command. Run hands the selected variable to the view model's
 * EditVariable and returns its task. Update enables the command only while editing is allowed and
 * a variable is selected.
 */
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    [CommandHandler]
    public class EditVariableCommandHandler : CommandHandlerBase<EditVariableCommandDefinition>
    {
        public override Task Run(Command command)
        {
            // Without a case editor Tag or a selected variable, Run completes immediately and does
            // nothing.
            if (command.Tag is CaseEditorViewModel caseEditorViewModel && caseEditorViewModel.SelectedVariableItem is { } editVariable)
            {
                return caseEditorViewModel.EditVariable(editVariable);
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

                command.Enabled = caseEditorViewModel.SelectedVariableItem is not null;

                return;
            }

            // Reached for a null Tag or for a Tag of another type.
            command.Enabled = false;
        }
    }
}
