/*
 * A project-tree file node for mapping files. It reports the mapping-file extension and builds its
 * context menu from the mapping-file menu id through the context-menu builder resolved from the
 * IoC container.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Files
{
    public class MappingFileItem : FileItem
    {
        public MappingFileItem() { }

        public MappingFileItem(string path) : base(path)
        {
        }

        public override string FileExtension => FileExtensions.MappingFileExtension();

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();

            // A new MenuModel is filled on every call, so callers never share a menu instance.
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.MappingFileContextMenu, model);
            return model;
        }
    }
}
