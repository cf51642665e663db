/*
 * Runs the platforms service's update and shows the service message when it fails. Update uses the
 * same gates as the submit handler without the pending-change check: a project, test bench and
 * TsProject must be set, the service must be idle, and no open case editor may be dirty.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandHandler]
    public class GitUpdateCommandHandler : CommandHandlerBase<GitUpdateCommandDefinition>
    {
        [Import]
        private IPlatformsService platformsService;

        public override async Task Run(Command command)
        {
            // The result's Message is shown only on failure; success shows nothing.
            var result = await platformsService.UpdateAsync();
            if (!result.Success)
            {
                TMessageBox.Show(Resources.MsgUpdateFailed, result.Message, MessageBoxButton.OK, 400, 260);
            }
        }

        public override void Update(Command command)
        {
            if (platformsService.DataContext.Project == null || platformsService.DataContext.TestBench == null ||
                platformsService.DataContext.TsProject == null)
            {
                command.Enabled = false;
                return;
            }

            if (platformsService.IsBusy)
            {
                command.Enabled = false;
                return;
            }

            var shell = IoC.Get<IShell>();
            // Any open case editor with IsDirty set keeps the command disabled.
            if (shell.Documents.OfType<CaseEditorViewModel>().ToList().Any(e => e.IsDirty))
            {
                command.Enabled = false;
                return;
            }

            command.Enabled = !platformsService.IsBusy;
        }
    }
}
