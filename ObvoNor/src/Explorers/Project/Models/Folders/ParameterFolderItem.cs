/*
 * Represents the parameter folder in the project tree, which holds mapping files and constant
 * files told apart by exact extension match. LoadChildren rebuilds the children from disk.
 * Subdirectories become plain FolderItem nodes that are not loaded any further, and a file is kept
 * only if its extension matches one of the two kinds. Create applies the same extension rule to a
 * new path and returns null for anything else. GetFileTags offers both kinds with one shared icon.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Explorers.Project.Models.Folders
{
    public class ParameterFolderItem : FolderItem, IFileItemProvider
    {
        public ParameterFolderItem()
        {
            Category = TSFileCategoryEnum.ParameterFolder;
        }

        public ParameterFolderItem(string path) : base(path)
        {
            Category = TSFileCategoryEnum.ParameterFolder;
        }

        /// <summary>
        /// Clearing first lets repeated calls rebuild the children without duplicates.
        /// Directory-access exceptions are caught and dropped, and the children added before the
        /// failure stay in place.
        /// </summary>
        public override void LoadChildren()
        {
            try
            {
                Children.Clear();
                foreach (var item in Directory.GetDirectories(FullPath).OrderBy(e => Path.GetDirectoryName(e)))
                {
                    // Subfolders become plain FolderItem nodes, and LoadChildren is not called on
                    // them here, unlike CaseFolderItem, which recurses.
                    FolderItem directory = new FolderItem(item)
                    {
                        Parent = this,
                        Category = this.Category,
                    };
                    Children.Add(directory);
                }
                foreach (var file in Directory.GetFiles(FullPath).OrderBy(e => Path.GetFileName(e)))
                {
                    FileItem fileItem = null;
                    var fileExtension = Path.GetExtension(file);
                    // Unlike the case folder, this comparison does not lowercase the extension, so
                    // a file whose extension differs only in letter case is not shown.
                    if (fileExtension == FileExtensions.MappingFileExtension())
                    {
                        fileItem = new MappingFileItem(file)
                        {
                            Parent = this,
                            Category = this.Category
                        };
                    }
                    // If an extension matches neither kind, fileItem stays null and the check
                    // below skips the file.
                    if (fileExtension == FileExtensions.ConstantFileExtenstion())
                    {
                        fileItem = new ConstantFileItem(file)
                        {
                            Parent = this,
                            Category = this.Category
                        };
                    }
                    if (fileItem != null)
                    {
                        Children.Add(fileItem);
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Uses the same mapping as LoadChildren. For an extension that matches neither kind it
        /// returns null, so callers have to handle a null result.
        /// </summary>
        public override FileItem Create(string fullPath)
        {
            FileItem fileItem = null;
            var fileExtension = Path.GetExtension(fullPath);
            if (fileExtension == FileExtensions.MappingFileExtension())
            {
                fileItem = new MappingFileItem(fullPath)
                {
                    Parent = this,
                    Category = this.Category
                };
            }
            if (fileExtension == FileExtensions.ConstantFileExtenstion())
            {
                fileItem = new ConstantFileItem(fullPath)
                {
                    Parent = this,
                    Category = this.Category
                };
            }
            return fileItem;
        }

        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();
            // The parameter-folder menu is built every time, whatever the value of IsFixable.
            IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.ParameterFolderContextMenu, model);
            return model;
        }

        /// <summary>
        /// Mapping comes first and constant second, and both use the Endpoint_16x icon.
        /// </summary>
        public override List<FileTag> GetFileTags()
        {
            return new List<FileTag>()
            {
                new FileTag(FileExtensions.MappingFileExtension(), Properties.Resources.MappingFileTag, ResourceHelper.GetIconString("Endpoint_16x")
                ),
                new FileTag(FileExtensions.ConstantFileExtenstion(), Properties.Resources.CanstantFileTag, ResourceHelper.GetIconString("Endpoint_16x")
                )
            };
        }
    }
}
