/*
 * Defines the add-folder command, using Resources.AddFolderText as its name, display text and
 * tooltip.
 */
using ObvoNor.Properties;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    using Resources = ObvoNor.Properties.Resources;

    [CommandDefinition]
    public class AddFolderCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.AddFolderText;

        public override string Text => Resources.AddFolderText;

        public override string ToolTip => Resources.AddFolderText;
    }
}
