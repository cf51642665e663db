/*
 * Defines the delete command for documents. Its name, text and tooltip all read the same localized
 * resource string. The icon is a URI built from a shared resource path each time it is read.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Resources;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandDefinition]
    public class DeleteDocumentFileCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.DeleteText;

        public override string Text => Properties.Resources.DeleteText;

        public override string ToolTip => Properties.Resources.DeleteText;

        public override Uri IconSource => new Uri(ResourceTools.DeleteIcon);
    }
}
