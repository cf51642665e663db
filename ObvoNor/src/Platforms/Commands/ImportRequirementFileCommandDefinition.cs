/*
 * Supplies the import command's name, text and tooltip from the shared import string, plus the
 * document-import icon; the requirement-file import handler is tied to it by type.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;
using System;
using Solbevex.Framework.Core;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandDefinition]
    public class ImportRequirementFileCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.ImportText;

        public override string Text => Resources.ImportText;

        public override string ToolTip => Resources.ImportText;

        public override Uri IconSource => new Uri(PackUriHelper.GetImageUri("Image/document-import.png"));
    }
}
