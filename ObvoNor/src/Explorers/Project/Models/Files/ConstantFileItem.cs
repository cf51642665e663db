/*
 * A project-tree file node for constant files. It reports the constant-file extension and builds
 * its context menu from the constant-file menu id through the context-menu builder resolved from
 * the IoC container.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Files
{
    public class ConstantFileItem : FileItem
    {
        public ConstantFileItem() { }

        public ConstantFileItem(string path) : base(path)
        {
        }

        public override string FileExtension => FileExtensions.ConstantFileExtenstion();

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();

            // A new MenuModel is filled on every call, so callers never share a menu instance.
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.ConstantFileContextMenu, model);
            return model;
        }
    }
}
