/*
 * Describes the collapse command: its name, text and tooltip use the localized un-expand string,
 * and its icon is the collapse image from the test execution image set.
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
    public class UnExpandCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.UnExpandText;

        public override string Text => Resources.UnExpandText;

        public override Uri IconSource => new(TestExecutionImageResources.Collapse);

        public override string ToolTip => Resources.UnExpandText;
    }
}
