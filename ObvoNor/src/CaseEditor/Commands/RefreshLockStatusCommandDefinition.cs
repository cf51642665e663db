/*
 * Describes a refresh command whose name, text and tooltip all show the localized refresh string,
 * with a refresh icon; unlike paste, it exports no keyboard shortcut.
 */
using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Global;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    [CommandDefinition]
    public class RefreshLockStatusCommandDefinition : CommandDefinition
    {
        public override string Name
        {
            get { return Resources.RefreshText; }
        }
        public override string Text
        {
            get { return Resources.RefreshText; }
        }
        public override string ToolTip
        {
            get { return Resources.RefreshText; }
        }
        public override Uri IconSource => new Uri(ICONPATH.ICON_REFRESH);
    }
}
