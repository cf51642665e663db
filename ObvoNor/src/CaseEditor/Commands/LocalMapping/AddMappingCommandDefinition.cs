/*
 * Declares the add-mapping command, using a single localized resource string for its name, its
 * text and its tooltip.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalMapping
{
    [CommandDefinition]
    public class AddMappingCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.AddText;

        public override string Text => Resources.AddText;

        public override string ToolTip => Resources.AddText;

        /// <summary>
        /// Builds a new Uri on every read from the string that a helper call returns.
        /// </summary>
        public override global::System.Uri IconSource => new global::System.Uri(a.jp.eet());
    }
}
