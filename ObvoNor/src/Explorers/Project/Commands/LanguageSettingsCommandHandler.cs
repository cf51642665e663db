/*
 * Defines the language settings command, which uses one resource string for name, text and tooltip
 * and the application-setting icon, plus a handler that opens a new LanguageViewModel as a dialog.
 * Because Run awaits ShowDialogAsync, the command's task completes only once that dialog closes.
 */
using System;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Setting.ViewModels;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class LanguageSettingsCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.LanguageSettings;
        public override string Text => Properties.Resources.LanguageSettings;
        public override string ToolTip => Properties.Resources.LanguageSettings;
        public override Uri IconSource => AppRes.ApplicationSetting;
    }

    [CommandHandler]
    public class LanguageSettingsCommandHandler : CommandHandlerBase<LanguageSettingsCommandDefinition>
    {
        public override async Task Run(Command command)
        {
            await new LanguageViewModel().ShowDialogAsync();
        }
    }
}
