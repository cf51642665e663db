/*
 * Declares the update command: the localized Update string serves as its name, text and tooltip,
 * with an Update icon from the application's packed resources.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class GitUpdateCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.Update;
        public override string Text => Resources.Update;
        public override string ToolTip => Resources.Update;
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor;component/Resources/Icons/Update.ico");
    }
}
