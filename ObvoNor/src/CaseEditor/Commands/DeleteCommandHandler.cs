/*
 * Deletes the selected steps of a case editor, apart from those in four excluded categories, and
 * releases the variable references they held. Run detaches only the topmost selected steps from
 * their parents. SubtractRefCount then walks each detached subtree and lowers the reference count
 * of every variable a step uses, dropping a variable from the variable tree once its count reaches
 * zero. Update enables the command only when the editor allows editing and at least one step is
 * left after filtering.
 */
using System.Linq;
using System.Threading.Tasks;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 删除命令处理类。
    /// </summary>
    [CommandHandler]
    public class DeleteCommandHandler : CommandHandlerBase<DeleteCommandDefinition>
    {
        /// <summary>
        /// 执行删除命令。
        /// </summary>
        public override Task Run(Command command)
        {
            // Any other tag makes Run a no-op.
            if (command.Tag is CaseEditorViewModel tagObj)
            {
                var stepTreeItems = tagObj.CaseEditorTree.SelectedItems.OfType<StepTreeItem>()
                    .Where(t => t.Category != a.jp.eek() &&
                                t.Category != a.jp.eer() &&
                                t.Category != a.jp.eeo() &&
                                t.Category != a.jp.eep());

                if (stepTreeItems == null || !stepTreeItems.Any())
                {
                    return Task.CompletedTask;
                }

                // The selection is read once; steps lying under another selected step are released
                // through that step, so each step is counted once.
                var selectedItems = stepTreeItems.ToList();
                // Worked case: if parent P and its child C are both selected, C is a descendant of
                // P and is skipped. P is removed, and SubtractRefCount on P reaches C through P's
                // children, so C's variable is decremented once rather than twice.
                foreach (var item in selectedItems.Where(t => !selectedItems.Any(p => IsDescendant(p, t))).ToList())
                {
                    // Each kept item must have a Parent; it is detached first and its references
                    // are released afterwards.
                    item.Parent.Children.Remove(item);
                    SubtractRefCount(item, tagObj);
                }

                // The dirty flag is set once, after all removals, and only when at least one step
                // passed the filter.
                tagObj.IsDirty = true;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Performs a depth-first search of the ancestor's subtree and follows only children that
        /// are StepTreeItem. The ancestor itself is not compared with item, so a step is never its
        /// own descendant. This matters in Run, where each step is also tested against itself.
        /// </summary>
        private static bool IsDescendant(StepTreeItem ancestor, StepTreeItem item)
        {
            foreach (var child in ancestor.Children)
            {
                if (child is StepTreeItem step && (step == item || IsDescendant(step, item)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 更新变量引用计数
        /// </summary>
        private void SubtractRefCount(StepTreeItem stepTreeItem, CaseEditorViewModel caseEditorVM)
        {
            // The name stays empty when the content is neither step model or its value is
            // disabled. No count then changes, but the step's children are still visited.
            string name = string.Empty;

            if (stepTreeItem.Content is SignalStepModel model && model.ValueEnabled)
            {
                name = model.Variable.Text;
            }
            else if (stepTreeItem.Content is ApiStepModel apiModel && apiModel.ValueEnabled)
            {
                name = apiModel.Variable.Text;
            }

            if (!string.IsNullOrEmpty(name))
            {
                // Only the first variable whose Text matches is decremented.
                var targetTreeItem = caseEditorVM.VariableTree.Children.Where(t => t.Text == name).FirstOrDefault();

                if (targetTreeItem != null)
                {
                    VariableInfo info = targetTreeItem.Content as VariableInfo;

                    if (info != null)
                    {
                        // Worked case: a variable used by two steps goes from 2 to 1 when one step
                        // is deleted and stays in the tree. It reaches 0 when the second step is
                        // deleted and is removed, unless its category is the one exempted here.
                        info.RefCount--;

                        if (info.RefCount == 0 && info.Category != a.jp.eem())
                        {
                            caseEditorVM.VariableTree.Children.Remove(targetTreeItem);
                        }
                    }
                }
            }

            // Recursing into the children releases the variables of nested steps too, which is how
            // descendants skipped in Run are still accounted for.
            if (stepTreeItem.Children.Count > 0)
            {
                foreach (var item in stepTreeItem.Children)
                {
                    if (item is StepTreeItem)
                    {
                        SubtractRefCount((StepTreeItem)item, caseEditorVM);
                    }
                }
            }
        }

        /// <summary>
        /// 更新命令。
        /// </summary>
        public override void Update(Command command)
        {
            if (command.Tag != null)
            {
                if (command.Tag is CaseEditorViewModel tagObj)
                {
                    //不可编辑时，删除不可用
                    if (!tagObj.EditEnable)
                    {
                        command.Enabled = false;
                        return;
                    }

                    var stepTreeItems = tagObj.CaseEditorTree.SelectedItems.OfType<StepTreeItem>()
                        .Where(t => t.Category != a.jp.eek() &&
                                    t.Category != a.jp.eer() &&
                                    t.Category != a.jp.eeo() &&
                                    t.Category != a.jp.eep());

                    if (stepTreeItems == null || !stepTreeItems.Any())
                    {
                        command.Enabled = false;
                        return;
                    }

                    command.Enabled = true;

                    return;
                }
            }

            // A null tag, or a tag of any other type, leaves the command disabled.
            command.Enabled = false;
            return;
        }
    }
}
