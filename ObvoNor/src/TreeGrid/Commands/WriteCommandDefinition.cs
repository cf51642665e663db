/*
 * Describes the write command: its name, text and tooltip share the localized write string, and
 * its icon is the library explorer's add-external-signal image.
 */
using ObvoNor.Properties;
using System;
using System.ComponentModel.Composition;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;
using Solbevex.Modules.Output.Tool.Common.Resources;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    [CommandDefinition]
    public class WriteCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.WriteText;

        public override string Text => Resources.WriteText;

        public override Uri IconSource => new(LibraryExplorerImageResources.AddExternalSignal);

        public override string ToolTip => Resources.WriteText;
    }
}
