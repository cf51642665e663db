/*
 * Describes the save command: its name, text and tooltip share the localized save string, and its
 * icon comes from the miscellaneous image set.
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
    public class SaveCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.SaveText;

        public override string Text => Resources.SaveText;

        /// <summary>
        /// The icon Uri is built anew on each access.
        /// </summary>
        public override Uri IconSource => new(MiscellaneousImageResources.Save);

        public override string ToolTip => Resources.SaveText;
    }
}
