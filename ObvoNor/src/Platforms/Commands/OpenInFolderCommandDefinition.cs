/*
 * Gives the open-in-folder command its name, text and tooltip from one resource string; unlike the
 * other definitions here, it sets no icon.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;
using Solbevex.Framework.Core;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandDefinition]
    public class OpenInFolderCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.OpenFolderText;

        public override string Text => Resources.OpenFolderText;

        public override string ToolTip => Resources.OpenFolderText;
    }
}
