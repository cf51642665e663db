/*
 * Root node for a project directory. The constructor creates the project folder, a Parameters
 * subfolder and a resource-named cases subfolder wherever they are missing. It then builds one
 * case folder node and one parameter folder node, loads each from disk and attaches both as
 * children. The two child folders and the project itself are all marked fixable.
 */
using System.IO;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Caliburn.Micro;
using ObvoNor.Resources;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Models.Folders
{
    public class ProjectItem : FolderItem
    {
        public ProjectItem(string path) : base(path)
        {
            Icon = ResourceHelper.GetIconString("WebProject_16x");
            // The existence checks skip creation for folders already on disk. IO exceptions are
            // not caught, so they propagate out of the constructor.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string parameterFolderPath = Path.Combine(path, "Parameters");
            if (!Directory.Exists(parameterFolderPath))
            {
                Directory.CreateDirectory(parameterFolderPath);
            }

            // The cases folder name comes from a localized resource while Parameters is a fixed
            // string, so the case folder's on-disk name follows the resource value.
            string caseFolderPath = Path.Combine(path, Properties.Resources.CasesText);
            if (!Directory.Exists(caseFolderPath))
            {
                Directory.CreateDirectory(caseFolderPath);
            }

            CaseFolderItem caseFolderItem = new CaseFolderItem(caseFolderPath)
            {
                IsFixable = true,
            };
            caseFolderItem.Parent = this;
            caseFolderItem.LoadChildren();
            // The case folder is added before the parameter folder, so it comes first in Children.
            Children.Add(caseFolderItem);
            ParameterFolderItem parameterFolderItem = new ParameterFolderItem(parameterFolderPath)
            {
                IsFixable = true,
            };
            parameterFolderItem.Parent = this;
            parameterFolderItem.LoadChildren();
            Children.Add(parameterFolderItem);
            IsFixable = true;
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.ProjectContextMenu, model);
            return model;
        }
    }
}
