/*
 * Supplies the folder-import command's name, text and tooltip from the import-folder message
 * string, the same string its handler uses as a dialog title, plus the document-import icon.
 */
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;
using System;
using Solbevex.Framework.Core;
namespace ObvoNor.Modules.Platforms.Commands
{
    [CommandDefinition]
    public class ImportRequirementFolderCommandDefinition : CommandDefinition
    {
        public override string Name => PlatformsResources.MsgImportFolder;

        public override string Text => PlatformsResources.MsgImportFolder;

        public override string ToolTip => PlatformsResources.MsgImportFolder;

        public override Uri IconSource => new Uri(PackUriHelper.GetImageUri("Image/document-import.png"));
    }
}
