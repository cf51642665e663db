/*
 * Defines the Paste command's display data: name, text and tooltip all come from the PasteText
 * resource, and its icon is AppRes.Paste.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class PasteCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.PasteText;
        public override string Text => Properties.Resources.PasteText;
        public override string ToolTip => Properties.Resources.PasteText;
        public override Uri IconSource => AppRes.Paste;
    }
}
