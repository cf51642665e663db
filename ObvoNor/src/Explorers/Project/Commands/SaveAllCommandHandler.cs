/*
 * Saves each open case editor that reports unsaved changes, one at a time, each to its current
 * FilePath.
 */
using System.Linq;
using System.Threading.Tasks;
using ObvoNor.Modules.CaseEditor.ViewModels;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;

namespace ObvoNor.Modules.Explorers.Project.Commands;

[CommandHandler]
public class SaveAllCommandHandler : CommandHandlerBase<SaveAllCommandDefinition>
{
    public override async Task Run(Command command)
    {
        IShell shell = IoC.Get<IShell>();
        // The dirty editors are copied into a list first, so saving, which may change IsDirty or
        // the documents, does not disturb the loop.
        var dirtyEditors = shell.Documents
            .OfType<CaseEditorViewModel>()
            .Where(e => e.IsDirty)
            .ToList();
        foreach (var editor in dirtyEditors)
        {
            string target = editor.FilePath;
            // Saves are awaited in turn, so a failing save stops the remaining ones.
            await editor.Save(target);
        }
    }
}
