/*
 * Copies the step tree items selected in a case editor to the clipboard service, leaving out steps
 * in four excluded categories. Update enables the command only when the command tag is a case
 * editor view model that allows editing and whose selection holds at least one remaining step. Run
 * applies the same filter again when the command executes and does nothing if no step is left.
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
    /// 复制命令处理类。
    /// </summary>
    [CommandHandler]
    public class CopyCommandHandler : CommandHandlerBase<CopyCommandDefinition>
    {
        /// <summary>
        /// Filled by the composition import; Run calls it directly, so it must be set before the
        /// command executes.
        /// </summary>
        [Import] private ClipboardService clipboardService;

        /// <summary>
        /// 执行复制命令。
        /// </summary>
        public override Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel tagObj)
            {
                // The query is lazy, so both Any and ToList re-read the live selection; for
                // example, selecting two steps and one item in an excluded category copies two
                // items.
                var stepTreeItems = tagObj.CaseEditorTree.SelectedItems.OfType<StepTreeItem>()
                    .Where(t => t.Category != a.jp.eek() &&
                                t.Category != a.jp.eer() &&
                                t.Category != a.jp.eeo() &&
                                t.Category != a.jp.eep());

                if (stepTreeItems == null || !stepTreeItems.Any())
                {
                    return Task.CompletedTask;
                }

                // ToList fixes the selection at this moment, so the clipboard does not see later
                // selection changes.
                clipboardService.Copy(a.jp.eel(), stepTreeItems.ToList<TreeItemBase>(), false);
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
                    //不可编辑时，复制不可用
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

            // A null tag, or a tag that is not a case editor view model, ends here as disabled.
            command.Enabled = false;
            return;
        }
    }
}
