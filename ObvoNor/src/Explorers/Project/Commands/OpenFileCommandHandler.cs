/*
 * Defines the Open command, which has no icon and uses the OpenText resource for its name, text
 * and tooltip, plus a handler that hands the work to the project toolbox view model's
 * OpenDocument.
 */
using System.Threading.Tasks;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Threading;
using ObvoNor.Modules.Explorers.Project.ViewModels;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class OpenFileCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.OpenText;
        public override string Text => Properties.Resources.OpenText;
        public override string ToolTip => Properties.Resources.OpenText;
    }

    [CommandHandler()]
    public class OpenFileCommandHandler : CommandHandlerBase<OpenFileCommandDefinition>
    {
        public override Task Run(Command command)
        {
            IoC.Get<ProjectToolBoxViewModel>().OpenDocument();
            // OpenDocument is called synchronously, so an already completed task is returned.
            return TaskUtility.Completed;
        }
    }
}
