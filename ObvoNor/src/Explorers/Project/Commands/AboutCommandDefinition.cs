/*
 * Declares an About command whose name, text and tooltip all come from one localized resource
 * string, with an icon loaded from disk. A paired handler opens the About dialog each time the
 * command runs and finishes when the dialog closes.
 */
using System;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Commands;
using Solbevex.Application.Main.Framework.Contexts;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Modules.Output;
using ObvoNor.Models;
using ObvoNor.Modules.About.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Properties;
using ObvoNor.ViewModels;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class AboutCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.About;

        public override string Text => Properties.Resources.About;

        public override string ToolTip => Properties.Resources.About;

        /// <summary>
        /// A siteoforigin pack URI resolves relative to the application's launch location rather
        /// than to an embedded resource, so the icon file has to exist on disk there.
        /// </summary>
        public override Uri IconSource => new Uri("pack://siteoforigin:,,,/Resources/About_16x.png");
    }
    [CommandHandler]
    public class AboutCommandHandler : CommandHandlerBase<AboutCommandDefinition>
    {
        public async override System.Threading.Tasks.Task Run(Command command)
        {
            // The handler's task stays pending until the dialog is closed.
            var result = await new AboutViewModel().ShowDialogAsync();
           
        }
    }
}
