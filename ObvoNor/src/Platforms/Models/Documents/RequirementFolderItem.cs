/*
 * Represents a requirement folder node in the document explorer tree. The root node is labelled
 * with a fixed localized text, while other nodes show the folder's own name. Every node uses the
 * folder icon and builds its context menu fresh from the requirement folder menu id.
 */
using System.IO;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Resources;
using ObvoNor.Modules.TreeGrid.Models;
using Caliburn.Micro;
using ObvoNor.Properties;
using ObvoNor.Resources;
using Solbevex.Framework.Core.Modules.Documents.DocumentExplorer.Models;
using Solbevex.Framework.Core.Modules.Documents.DocumentLayouts;

namespace ObvoNor.Modules.Platforms.Models.Documents
{
    public class RequirementFolderItem : FolderItem
    {
        /// <summary>
        /// This is set only through the constructor, so a node cannot change between root and
        /// non-root after it is created.
        /// </summary>
        private readonly bool isRoot;
        public bool IsRoot => isRoot;

        /// <summary>
        /// The parameterless form shows the root label but is still marked as not root.
        /// </summary>
        public RequirementFolderItem()
        {
            Text = PlatformsResources.RequirementFolderItemText;
            Icon = ResourceHelper.GetIconString(ElementIcon.Folder);
            isRoot = false;
        }

        public RequirementFolderItem(string path, bool isRoot = false)
            : base(path)
        {
            // For example, the path C:\reqs\sub gives "sub". With a trailing separator, as in
            // C:\reqs\sub\, Path.GetFileName returns an empty label.
            Text = isRoot ? PlatformsResources.RequirementFolderItemText : Path.GetFileName(path);
            Icon = ResourceHelper.GetIconString(ElementIcon.Folder);
            this.isRoot = isRoot;
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel menu = new MenuModel();
            // A container-resolved builder fills a new menu on every call, so menu state never
            // carries over between openings.
            IContextMenuBuilder builder = IoC.Get<IContextMenuBuilder>();
            builder.BuildMenu(nameof(DocumentMenuIds.RequirementFolderItemContextMenu), menu);
            return menu;
        }
    }
}
