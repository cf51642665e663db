/*
 * Starts editing of a step in a case editor. It is enabled only when the editor allows editing and
 * exactly one selected step remains after items in four excluded categories are filtered out. Run
 * checks the same condition again when it executes and then hands off to the view model's Edit
 * method, which works on the editor's own state; the step itself is not passed to it.
 */
using System.Linq;
using System.Threading.Tasks;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 编辑命令处理类。
    /// </summary>
    [CommandHandler]
    public class EditCommandHandler : CommandHandlerBase<EditCommandDefinition>
    {
        /// <summary>
        /// 执行编辑命令。
        /// </summary>
        public override Task Run(Command command)
        {
            if (command.Tag is CaseEditorViewModel tagObj)
            {
                // Items in excluded categories do not count. Selecting one step plus one excluded
                // item still gives a count of 1, so editing proceeds.
                var stepTreeItems = tagObj.CaseEditorTree.SelectedItems.OfType<StepTreeItem>()
                    .Where(t => t.Category != a.jp.eek() &&
                                t.Category != a.jp.eer() &&
                                t.Category != a.jp.eeo() &&
                                t.Category != a.jp.eep());

                // Count() != 1 already covers the empty case; selecting two steps gives a count of
                // 2, and nothing happens.
                if (stepTreeItems == null || !stepTreeItems.Any() || stepTreeItems.Count() != 1)
                {
                    return Task.CompletedTask;
                }

                tagObj.Edit();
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
                    //不可编辑时，编辑不可用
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

                    // Same single-step rule as Run, so the button state matches what Run would do.
                    if (stepTreeItems == null || !stepTreeItems.Any() || stepTreeItems.Count() != 1)
                    {
                        command.Enabled = false;
                        return;
                    }

                    command.Enabled = true;

                    return;
                }
            }

            // A null tag, or a tag that is not a case editor view model, leaves the command
            // disabled.
            command.Enabled = false;
            return;
        }
    }
}
