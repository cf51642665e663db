/*
 * Declares the submit command: the localized Submit string serves as its name, text and tooltip,
 * with a Submit icon from the application's packed resources.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class GitSubmitCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.Submit;
        public override string Text => Resources.Submit;
        public override string ToolTip => Resources.Submit;
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor;component/Resources/Icons/Submit.ico");
    }
}
