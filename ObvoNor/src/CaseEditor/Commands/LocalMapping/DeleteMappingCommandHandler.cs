/*
 * Deletes the selected local mapping only when no step in the case tree still refers to it. Run
 * gathers referencing steps through a recursive tree walk. If any are found, it reports their
 * count and keeps the mapping; otherwise it removes the mapping, clears the selection and marks
 * the case dirty. Update enables the command only while editing is allowed and a mapping is
 * selected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalMapping
{
    [CommandHandler]
    public class DeleteMappingCommandHandler : CommandHandlerBase<DeleteMappingCommandDefinition>
    {
        public override Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel caseEditorViewModel)
            {
                // The selection is read once, so the reference search, the removal and the
                // selection check all act on the same item.
                var selectedMappingLabelItem = caseEditorViewModel.SelectedMappingItem;
                if (selectedMappingLabelItem == null)
                {
                    return Task.CompletedTask;
                }

                List<StepTreeItem> referencedSteps = new List<StepTreeItem>();
                CheckReferences(caseEditorViewModel.CaseEditorTree.Tree.Children, selectedMappingLabelItem, referencedSteps);

                if (referencedSteps.Any())
                {
                    // For example, with two referencing steps the message is formatted with a
                    // count of 2, and nothing is removed.
                    string message = string.Format(Resources.MsgDeleteMappingReferenced, referencedSteps.Count);
                    TMessageBox.Show(Resources.MsgDeleteMappingTitle, message, MessageBoxButton.OK, 400d, 260d);
                    return Task.CompletedTask;
                }

                caseEditorViewModel.MappingTree.Children.Remove(selectedMappingLabelItem);
                if (caseEditorViewModel.SelectedMappingItem == selectedMappingLabelItem)
                {
                    caseEditorViewModel.SelectedMappingItem = null;
                }
                // IsDirty is set only after an actual removal, never when the deletion is refused.
                caseEditorViewModel.IsDirty = true;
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

            command.Enabled = false;
        }

        /// <summary>
        /// A step counts as a reference when its SignalStepModel mapping label has the same Text as
        /// the mapping and both contents are SignalInfo with equal Source. A mapping whose content
        /// is not SignalInfo yields no references. Children are searched at every depth, including
        /// the children of items that are not steps.
        /// </summary>
        private void CheckReferences(IEnumerable<TreeItemBase> items, MappingLabelItem mapping, List<StepTreeItem> results)
        {
            var mappingSignal = mapping.Content as SignalInfo;
            if (mappingSignal == null) return;

            foreach (var item in items)
            {
                if (item is StepTreeItem stepItem)
                {
                    if (stepItem.Content is SignalStepModel signalStep && signalStep.MappingLabel is { } mappingLabel)
                    {
                        if (mappingLabel.Content is SignalInfo stepSignal && 
                            mappingLabel.Text == mapping.Text && 
                            stepSignal.Source == mappingSignal.Source)
                        {
                            results.Add(stepItem);
                        }
                    }
                }

                if (item.Children.Count > 0)
                {
                    CheckReferences(item.Children, mapping, results);
                }
            }
        }
    }
}
