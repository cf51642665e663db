/*
 * Cuts the step tree items selected in a case editor through the clipboard service, leaving out
 * steps in four excluded categories. Update turns the command on only when the command tag is a
 * case editor view model that allows editing and has at least one selected step left after
 * filtering. Run filters the selection again when it executes and skips the clipboard call if
 * nothing remains.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 剪切命令处理类。
    /// </summary>
    [CommandHandler]
    public class CutCommandHandler : CommandHandlerBase<CutCommandDefinition>
    {
        /// <summary>
        /// Set by the composition import; Run uses it without a check, so it must be set before the
        /// command executes.
        /// </summary>
        [Import] private ClipboardService clipboardService;

        /// <summary>
        /// 执行剪切命令。
        /// </summary>
        public override Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel tagObj)
            {
                // The filter is a lazy query, so it is evaluated against the current selection
                // each time Any or ToList reads it.
                var stepTreeItems = tagObj.CaseEditorTree.SelectedItems.OfType<StepTreeItem>()
                    .Where(t => t.Category != a.jp.eek() &&
                                t.Category != a.jp.eer() &&
                                t.Category != a.jp.eeo() &&
                                t.Category != a.jp.eep());

                if (stepTreeItems == null || !stepTreeItems.Any())
                {
                    return Task.CompletedTask;
                }

                // The filtered steps are materialised as a list at this point, so later changes to
                // the selection do not alter what was cut.
                clipboardService.Cut(a.jp.eel(), stepTreeItems.ToList<TreeItemBase>(), false);
            }

            return Task.CompletedTask;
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
                    //不可编辑时，剪切不可用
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
