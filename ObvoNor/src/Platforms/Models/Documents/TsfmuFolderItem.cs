/*
 * Represents a Tsfmu folder node in the document explorer tree. It shows a fixed localized label
 * and the folder icon, and builds its context menu from the Tsfmu folder menu id.
 */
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
    public class TsfmuFolderItem : FolderItem
    {
        public TsfmuFolderItem()
        {
            Text = PlatformsResources.TsfmuFolderItemText;
            Icon = ResourceHelper.GetIconString(ElementIcon.Folder);
        }
        /// <summary>
        /// Unlike the requirement folder, this node keeps the fixed localized label whatever path
        /// is given, so every Tsfmu folder node reads the same text.
        /// </summary>
        public TsfmuFolderItem(string path)
            : base(path)
        {
            Text = PlatformsResources.TsfmuFolderItemText;
            Icon = ResourceHelper.GetIconString(ElementIcon.Folder);
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel menu = new MenuModel();
            IContextMenuBuilder builder = IoC.Get<IContextMenuBuilder>();
            // A new menu model is filled on each call by the builder resolved through IoC.
            builder.BuildMenu(nameof(DocumentMenuIds.TsfmuFolderItemContextMenu), menu);
            return menu;
        }
    }
}
