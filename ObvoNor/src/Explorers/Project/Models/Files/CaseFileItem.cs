/*
 * A project-tree file node for case files. It reports the case-file extension and builds its
 * context menu from the case-file menu id through the context-menu builder resolved from the IoC
 * container.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Files
{
    public class CaseFileItem : FileItem
    {
        public CaseFileItem() { }

        public CaseFileItem(string path) : base(path)
        {
        }

        public override string FileExtension => FileExtensions.CaseFileExtenstion();

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();

            // A new MenuModel is filled on every call, so callers never share a menu instance.
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.CaseFileContextMenu, model);
            return model;
        }
    }
}
