/*
 * Represents a Tsfmu file node in the document explorer tree. It adds nothing to the base file
 * item except its context menu. That menu is built fresh on each request by the container's menu
 * builder, using the Tsfmu file menu id.
 */
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Resources;
using ObvoNor.Modules.TreeGrid.Models;
using Caliburn.Micro;
using Solbevex.Framework.Core.Modules.Documents.DocumentExplorer.Models;
using Solbevex.Framework.Core.Modules.Documents.DocumentLayouts;

namespace ObvoNor.Modules.Platforms.Models.Documents
{
    public class TsfmuFileItem : FileItem
    {
        public TsfmuFileItem()
        {
        }
        /// <summary>
        /// Passes the path to the base file item. The parameterless constructor keeps the base
        /// defaults.
        /// </summary>
        public TsfmuFileItem(string path)
            : base(path)
        {
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel menu = new MenuModel();
            IContextMenuBuilder builder = IoC.Get<IContextMenuBuilder>();
            builder.BuildMenu(nameof(DocumentMenuIds.TsfmuFileItemContextMenu), menu);
            return menu;
        }
    }
}
