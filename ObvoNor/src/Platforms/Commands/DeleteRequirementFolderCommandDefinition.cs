/*
 * Supplies the delete command's name, text and tooltip, all from one shared delete string, plus
 * its icon; the folder-delete handler binds to it through its generic base type.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;
using System;
using Solbevex.Framework.Core;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandDefinition]
    public class DeleteRequirementFolderCommandDefinition : CommandDefinition
    {
        public override string Name => Resources.DeleteText;

        public override string Text => Resources.DeleteText;

        public override string ToolTip => Resources.DeleteText;

        /// <summary>
        /// A new Uri is built on every read of this property.
        /// </summary>
        public override Uri IconSource => new Uri(PackUriHelper.GetImageUri("Image/document-delete.png"));
    }
}
