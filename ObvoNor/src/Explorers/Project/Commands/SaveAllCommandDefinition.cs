/*
 * Declares the Save All command's name, text and tooltip from localized resources, and its icon
 * from a URI.
 */
using System;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.FunctionFlow.ViewModels;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Events;
using Solbevex.Framework.Core.Framework;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class SaveAllCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.SaveAll;

        public override string Text => Properties.Resources.SaveAll;

        /// <summary>
        /// A new Uri is built from the Gv() value on every read.
        /// </summary>
        public override Uri IconSource => new Uri(Tsp.AutoTest.StringExtensions.Gv());

        public override string ToolTip => Properties.Resources.SaveAll;
    }
}
