/*
 * Declares an Add File command whose name, text and tooltip all share one localized resource
 * string and which sets no icon of its own.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Commands;
using Solbevex.Application.Main.Framework.Contexts;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Modules.Output;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Properties;
using ObvoNor.ViewModels;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class AddFileCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// Name also serves as display text and tooltip, so editing this one resource string
        /// changes all three.
        /// </summary>
        public override string Name => Properties.Resources.AddFileText;

        public override string Text => Properties.Resources.AddFileText;

        public override string ToolTip => Properties.Resources.AddFileText;
    }
}
