/*
 * Pastes step tree items from the clipboard into a case editor's step tree. Each item is cloned
 * through XML serialization, and DeepCopy then relinks the clone's children and repoints the
 * variables and mapping labels its steps use so that they resolve in the target case. The source
 * editor is found by searching the shell's open documents. Pasting from another case
 * reference-counts variables into the target's variable tree and reuses, renames or adds mapping
 * labels; a cut also releases the source's variables and removes the originals. _renamedLabels is
 * shared by these steps and lives for one Run only.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Global;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    [CommandHandler]
    public class PasteCommandHandler : CommandHandlerBase<PasteCommandDefinition>
    {
        [Import]
        private ClipboardService _clipboardService;

        [Import]
        private IShell _shell;

        /// <summary>
        /// Labels added under a new name during one paste, by their old name and Source, so that
        /// the steps sharing a label keep sharing its renamed copy.
        /// </summary>
        private readonly Dictionary<(string, string), MappingLabelItem> _renamedLabels = new();

        public override Task Run(Command command)
        {
            if (command.Tag is not CaseEditorViewModel vm)
                return Task.CompletedTask;

            if (!_clipboardService.CanPaste(FileType.Case))
                return Task.CompletedTask;

            if (!_clipboardService.TryGetClipboardData(FileType.Case, out ClipboardData clipboardData))
                return Task.CompletedTask;

            var isCut = clipboardData.IsCut;
            var sourceItems = clipboardData.List.OfType<StepTreeItem>().ToList();
            if (sourceItems == null || !sourceItems.Any()) return Task.CompletedTask;

            // Only the first item is used to find the source editor, so all items are handled as
            // coming from that case; if no open editor holds the item, the paste counts as
            // same-case.
            var sourceCaseVM = FindCaseEditorViewModelByStepTreeItem(sourceItems[0]);
            var isCrossCaseCopy = sourceCaseVM != null && sourceCaseVM != vm;

            // The selection is read once; after a sibling insert the next item goes after the one
            // just pasted, so the items keep their order.
            var pasteTargetItem = vm.CaseEditorTree.SelectedItem;
            // Cleared here so that renames from an earlier paste are not reused by this one.
            _renamedLabels.Clear();
            foreach (var item in sourceItems)
            {
                // DeepCopy walks the clone and the original together, resetting each cloned
                // child's Parent and fixing variable and mapping label references before the clone
                // is attached.
                var newItem = XmlSerialize<StepTreeItem>.Clone(item);
                DeepCopy(newItem, item, isCut, vm, sourceCaseVM, isCrossCaseCopy);

                GluedToTree(vm, pasteTargetItem, newItem);
                // When the target is a container, the clone becomes its child and the target stays
                // put, so later items are appended after it. Otherwise the target moves to the
                // clone: pasting X,Y on B in A,B,C gives A,B,X,Y,C.
                if (pasteTargetItem != null && newItem.Parent != pasteTargetItem)
                    pasteTargetItem = newItem;

                // The original is removed only after its clone is in the tree; an original with no
                // Parent is left where it is.
                if (isCut)
                    item.Parent?.Children.Remove(item);
            }

            if (isCut)
            {
                // The clipboard entry is dropped after a cut, so cut items can be pasted only
                // once.
                _clipboardService.Remove(FileType.Case);
                // The source case changed too, because items were removed and its variable counts
                // were lowered.
                if (isCrossCaseCopy && sourceCaseVM != null)
                    sourceCaseVM.IsDirty = true;
            }

            vm.IsDirty = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Paste is enabled only for an editor in edit mode whose clipboard holds case data.
        /// </summary>
        public override void Update(Command command)
        {
            if (command.Tag is CaseEditorViewModel caseEditorVM && caseEditorVM.EditEnable)
            {
                if (_clipboardService.CanPaste(FileType.Case)) command.Enabled = true;
                else command.Enabled = false;
            }
            else
            {
                command.Enabled = false;
            }
        }

        /// <summary>
        /// Children are handled before the item itself and are matched by index, stopping at the
        /// shorter child list. In a same-case copy, variables that already exist gain a reference
        /// but missing ones are not added, and a same-case cut changes no counts. A cross-case
        /// paste adds missing variables, and a cross-case cut first releases the variable in the
        /// source case.
        /// </summary>
        private void DeepCopy(TreeItemBase newItem, TreeItemBase oldItem, bool isCut, CaseEditorViewModel currentVM, CaseEditorViewModel? sourceCaseVM, bool isCrossCaseCopy)
        {
            if (newItem.Children != null && newItem.Children.Any())
            {
                for (int i = 0; i < newItem.Children.Count && i < oldItem.Children.Count; i++)
                {
                    var child = newItem.Children[i];
                    child.Parent = newItem;
                    DeepCopy(child, oldItem.Children[i], isCut, currentVM, sourceCaseVM, isCrossCaseCopy);
                }
            }

            if (newItem.Content is SignalStepModel signalModel)
            {
                if (isCrossCaseCopy)
                {
                    if (isCut && sourceCaseVM != null)
                        RemoveMappingLabelReference(oldItem, sourceCaseVM);
                    // The three-argument overload resolves the step's variable, and the
                    // two-argument one resolves its mapping label; only signal steps carry a
                    // label.
                    CloneSignalMappingLabelToTest(signalModel, currentVM, true);
                    CloneSignalMappingLabelToTest(signalModel, currentVM);
                    return;
                }

                if (!isCut)
                    CloneSignalMappingLabelToTest(signalModel, currentVM, false);
            }
            else if (newItem.Content is ApiStepModel apiModel)
            {
                if (isCrossCaseCopy)
                {
                    if (isCut && sourceCaseVM != null)
                        RemoveMappingLabelReference(oldItem, sourceCaseVM);
                    CloneApiMappingLabelToTest(apiModel, currentVM, true);
                    return;
                }

                if (!isCut)
                    CloneApiMappingLabelToTest(apiModel, currentVM, false);
            }
        }

        /// <summary>
        /// Works only for steps with ValueEnabled and a VariableInfo variable. A variable with the
        /// same Text in the target is shared and its RefCount goes up: an existing v1 at 2 becomes
        /// 3. Otherwise, when isRefCount is set, the cloned variable is added with RefCount 1 and
        /// its Name set to its Text.
        /// </summary>
        private void CloneSignalMappingLabelToTest(SignalStepModel newItem, CaseEditorViewModel caseInfo, bool isRefCount)
        {
            if (!newItem.ValueEnabled || newItem.Variable?.Content is not VariableInfo sourceVariableInfo)
                return;

            VariableItem variableItem = caseInfo.VariableTree.Children.OfType<VariableItem>().FirstOrDefault(t => t.Text == newItem.Variable.Text);
            if (variableItem != null && variableItem.Content is VariableInfo variableInfo)
            {
                variableInfo.RefCount++;
                newItem.Variable = variableItem;
                return;
            }

            if (!isRefCount) return;
            sourceVariableInfo.RefCount = 1;
            sourceVariableInfo.Name = newItem.Variable.Text;
            caseInfo.VariableTree.Children.Add(newItem.Variable);
        }

        /// <summary>
        /// Same matching and counting as the signal overload, applied to an API step's variable.
        /// </summary>
        private void CloneApiMappingLabelToTest(ApiStepModel newItem, CaseEditorViewModel caseInfo, bool isRefCount)
        {
            if (!newItem.ValueEnabled || newItem.Variable?.Content is not VariableInfo sourceVariableInfo)
                return;

            VariableItem variableItem = caseInfo.VariableTree.Children.OfType<VariableItem>().FirstOrDefault(t => t.Text == newItem.Variable.Text);
            if (variableItem != null && variableItem.Content is VariableInfo variableInfo)
            {
                variableInfo.RefCount++;
                newItem.Variable = variableItem;
                return;
            }

            if (!isRefCount) return;
            sourceVariableInfo.RefCount = 1;
            sourceVariableInfo.Name = newItem.Variable.Text;
            caseInfo.VariableTree.Children.Add(newItem.Variable);
        }

        /// <summary>
        /// Releases one reference to the step's variable in the source case and removes the
        /// variable once its count reaches zero or less, so a count of 1 leads to removal.
        /// </summary>
        private void RemoveMappingLabelReference(TreeItemBase item, CaseEditorViewModel sourceCaseVM)
        {
            if (!TryGetVariableKey(item, out var variableName)) return;

            VariableItem varItem = sourceCaseVM.VariableTree.Children.OfType<VariableItem>().FirstOrDefault(t => t.Text == variableName);
            if (varItem?.Content is not VariableInfo varInfo) return;

            varInfo.RefCount--;
            if (varInfo.RefCount <= 0)
            {
                sourceCaseVM.VariableTree.Children.Remove(varItem);
            }
        }

        /// <summary>
        /// A label with the same Text and Source is reused. The same Text with a different Source
        /// is renamed, and each (old text, source) pair is renamed only once per paste: with L from
        /// S1 present, the first L from S2 becomes L_1 and later L/S2 steps share it. Any other
        /// label is added unchanged.
        /// </summary>
        private void CloneSignalMappingLabelToTest(SignalStepModel newItem, CaseEditorViewModel caseInfo)
        {
            if (newItem.MappingLabel?.Content is not SignalInfo mappingLabel)
                return;

            MappingLabelItem mappingLabelItem = caseInfo.MappingTree.Children.OfType<MappingLabelItem>().FirstOrDefault(t => t.Text == newItem.MappingLabel.Text && GetMappingSource(t) == mappingLabel.Source);
            if (mappingLabelItem != null)
            {
                newItem.MappingLabel = mappingLabelItem;
                return;
            }

            if (caseInfo.MappingTree.Children.OfType<MappingLabelItem>().Any(t => t.Text == newItem.MappingLabel.Text && GetMappingSource(t) != mappingLabel.Source))
            {
                // The key is built from the text before the rename, because later steps still
                // carry the old text.
                var key = (newItem.MappingLabel.Text, mappingLabel.Source);
                if (_renamedLabels.TryGetValue(key, out var renamed))
                {
                    newItem.MappingLabel = renamed;
                    return;
                }

                newItem.MappingLabel.Text = GenerateUniqueMappingLabelName(newItem.MappingLabel.Text, caseInfo);
                _renamedLabels[key] = newItem.MappingLabel;
            }

            caseInfo.MappingTree.Children.Add(newItem.MappingLabel);
        }

        /// <summary>
        /// A blank name is replaced by a fixed default. If the name is taken, the lowest free
        /// numeric suffix is used: with L and L_1 present, the result is L_2.
        /// </summary>
        private string GenerateUniqueMappingLabelName(string sourceName, CaseEditorViewModel caseInfo)
        {
            var baseName = string.IsNullOrWhiteSpace(sourceName) ? "映射" : sourceName;
            if (!caseInfo.MappingTree.Children.OfType<MappingLabelItem>().Any(t => t.Text == baseName))
                return baseName;

            var index = 1;
            while (true)
            {
                var candidate = $"{baseName}_{index}";
                if (!caseInfo.MappingTree.Children.OfType<MappingLabelItem>().Any(t => t.Text == candidate))
                    return candidate;
                index++;
            }
        }

        /// <summary>
        /// A label whose content is not SignalInfo counts as having an empty Source.
        /// </summary>
        private string GetMappingSource(MappingLabelItem mappingLabelItem)
        {
            return (mappingLabelItem?.Content as SignalInfo)?.Source ?? string.Empty;
        }

        /// <summary>
        /// Gives the variable name of a signal or API step that has ValueEnabled set and a
        /// variable; it returns false for an empty name or any other content.
        /// </summary>
        private bool TryGetVariableKey(TreeItemBase item, out string variableName)
        {
            variableName = string.Empty;
            if (item.Content is SignalStepModel signalModel && signalModel.ValueEnabled && signalModel.Variable != null)
            {
                variableName = signalModel.Variable.Text;
                return !string.IsNullOrEmpty(variableName);
            }

            if (item.Content is ApiStepModel apiStepModel && apiStepModel.ValueEnabled && apiStepModel.Variable != null)
            {
                variableName = apiStepModel.Variable.Text;
                return !string.IsNullOrEmpty(variableName);
            }

            return false;
        }

        /// <summary>
        /// With no selection, the item goes to the end of the root tree. Container categories take
        /// it as their last child; any other target gets it as the next sibling under the target's
        /// Parent.
        /// </summary>
        private void GluedToTree(CaseEditorViewModel vm, TreeItemBase targetItem, StepTreeItem sourceItem)
        {
            if (targetItem == null)
            {
                vm.CaseEditorTree.Tree.Children.Add(sourceItem);
                sourceItem.Parent = vm.CaseEditorTree.Tree;
                return;
            }
            if (targetItem.Category != null &&
                (targetItem.Category == FileFolderType.测试步骤.ToString() ||
                targetItem.Category == SignalFileType.Signal.ToString() ||
                targetItem.Category == SignalFileType.CycleGroup.ToString() ||
                targetItem.Category == SignalFileType.CycleSignal.ToString() ||
                targetItem.Category == ApiFileType.HTTP.ToString() ||
                targetItem.Category == ApiFileType.TCP_UDP.ToString() ||
                targetItem.Category == ApiFileType.CAN_CANFD.ToString() ||
                targetItem.Category == AssessmentType.管理器.ToString()))
            {
                targetItem.Children.Add(sourceItem);
                sourceItem.Parent = targetItem;
            }
            else
            {
                var parent = targetItem.Parent;
                var index = parent.Children.IndexOf(targetItem);
                parent.Children.Insert(index + 1, sourceItem);
                sourceItem.Parent = parent;
            }
        }

        /// <summary>
        /// Returns the first open case editor whose step tree holds this exact object, or null.
        /// </summary>
        private CaseEditorViewModel? FindCaseEditorViewModelByStepTreeItem(TreeItemBase item)
        {
            foreach (var document in _shell.Documents.OfType<CaseEditorViewModel>())
            {
                if (document?.CaseEditorTree?.Tree == null)
                    continue;

                if (ContainsTreeItem(document.CaseEditorTree.Tree, item))
                    return document;
            }

            return null;
        }

        /// <summary>
        /// Depth-first search that matches by reference, not by content.
        /// </summary>
        private bool ContainsTreeItem(TreeItemBase root, TreeItemBase target)
        {
            if (root == target)
                return true;

            foreach (var child in root.Children)
            {
                if (ContainsTreeItem(child, target))
                    return true;
            }

            return false;
        }
    }
}
