/*
 * Describes the paste command: its name, text and tooltip all use the same localized paste string,
 * it has a paste icon, and it exports a Ctrl+V shortcut bound to this definition.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Input;

using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Global;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    [CommandDefinition]
    public class PasteCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.PasteText;

        public override string Text => Resources.PasteText;

        public override string ToolTip => Resources.PasteText;

        public override Uri IconSource => new Uri(ICONPATH.ICON_PASTE);

        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<PasteCommandDefinition>(new KeyGesture(Key.V, ModifierKeys.Control), 5);
    }
}
