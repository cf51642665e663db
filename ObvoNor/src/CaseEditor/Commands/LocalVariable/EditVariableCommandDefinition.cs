/*
 * Declares the edit-variable command, using one localized resource string for its name, its text
 * and its tooltip.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    [CommandDefinition]
    public class EditVariableCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.EditText;

        public override string Text => Resources.EditText;

        public override string ToolTip => Resources.EditText;

        /// <summary>
        /// Creates a new Uri on each read from the string a helper call returns.
        /// </summary>
        public override global::System.Uri IconSource => new global::System.Uri(global::a.jp.dqu());
    }
}
