/*
 * A file node whose context menu is built from the parameter menu id. Unlike its sibling file
 * items, it has only a parameterless constructor and does not override FileExtension.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Files
{
    public class ParameterFileItem : FileItem
    {
        public override MenuModel GetContextMenu()
        {
            var model = new MenuModel();

            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.ParameterContextMenu, model);
            return model;
        }

        public ParameterFileItem() : base()
        {
        }
    }
}
