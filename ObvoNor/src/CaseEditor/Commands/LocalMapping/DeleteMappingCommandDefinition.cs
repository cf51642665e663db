/*
 * Declares the delete-mapping command, with one localized resource string serving as its name, its
 * text and its tooltip.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalMapping
{
    [CommandDefinition]
    public class DeleteMappingCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.DeleteText;

        public override string Text => Resources.DeleteText;

        public override string ToolTip => Resources.DeleteText;

        /// <summary>
        /// Creates a new Uri on each read from the string a helper call returns.
        /// </summary>
        public override System.Uri IconSource => new System.Uri(a.jp.eeu());
    }
}
