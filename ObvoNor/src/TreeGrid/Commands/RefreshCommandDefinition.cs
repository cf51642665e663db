/*
 * Describes the refresh command for the command framework: its name, menu text and tooltip all use
 * the same localized refresh string, and its icon is the large refresh image.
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
    public class RefreshCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.RefreshText;

        public override string Text => Resources.RefreshText;

        /// <summary>
        /// A new Uri is built on each read of the property.
        /// </summary>
        public override Uri IconSource => new(ImageResources.RefreshLarge);

        public override string ToolTip => Resources.RefreshText;
    }
}
