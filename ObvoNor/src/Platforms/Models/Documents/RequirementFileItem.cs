/*
 * Represents a requirement file node in the document explorer tree. Its only behavior of its own
 * is the context menu. Each request creates a fresh menu model and has the menu builder resolved
 * from the container fill it from the requirement file menu id.
 */
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Resources;
using ObvoNor.Modules.Platforms.Events;
using ObvoNor.Modules.TreeGrid.Models;
using Caliburn.Micro;
using ObvoNor.Resources;
using ObvoNor.Properties;
using Solbevex.Framework.Core.Modules.Documents.DocumentExplorer.Models;
using Solbevex.Framework.Core.Modules.Documents.DocumentLayouts;

namespace ObvoNor.Modules.Platforms.Models.Documents
{
    public class RequirementFileItem : FileItem
    {
        public RequirementFileItem()
        {
        }

        /// <summary>
        /// Hands the path to the base file item. The parameterless constructor leaves the base
        /// defaults untouched.
        /// </summary>
        public RequirementFileItem(string path)
            : base(path)
        {
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel menu = new MenuModel();
            // The builder is resolved through Caliburn.Micro IoC on every call, so it must be
            // registered before any menu opens.
            IContextMenuBuilder builder = IoC.Get<IContextMenuBuilder>();
            builder.BuildMenu(nameof(DocumentMenuIds.RequirementFileItemContextMenu), menu);
            return menu;
        }
    }
}
