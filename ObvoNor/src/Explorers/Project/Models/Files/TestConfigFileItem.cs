/*
 * A project-tree file node for test-config files. It reports the test-config extension, starts out
 * fixable and builds its context menu from the test-config menu id.
 */
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Files
{
    public class TestConfigFileItem : FileItem
    {
        public TestConfigFileItem(string path) : base(path)
        {
            // Every node of this type is fixable from construction. In the folder items, this same
            // flag decides which context menu gets built.
            IsFixable = true;
        }

        public override string FileExtension => FileExtensions.TsConfigFileExtenstion();

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();

            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.TestConfigContextMenu, model);
            return model;
        }
    }
}
