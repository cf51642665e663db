/*
 * Represents a folder of case files in the project tree. LoadChildren rebuilds the children from
 * disk, turning each subdirectory into a nested case folder that loads recursively and keeping
 * only files with the case-file extension. Every child takes this node as its parent and copies
 * its category. Create wraps any new path as a case file node, GetFileTags offers the single
 * case-file tag, and IsFixable chooses between the case-folder menu and the generic folder menu.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Modules;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using ObvoNor.Modules.ErrorExplorer;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Explorers.Project.Models.Folders
{
    public class CaseFolderItem : FolderItem, IFileItemProvider
    {
        public CaseFolderItem()
        {
            Category = TSFileCategoryEnum.CaseFolder;
        }
        public CaseFolderItem(string path) : base(path)
        {
            Category = TSFileCategoryEnum.CaseFolder;
        }

        /// <summary>
        /// Clearing first lets repeated calls rebuild the children without duplicates. Any
        /// exception, for example a missing or unreadable FullPath, is caught and dropped, and the
        /// children added before the failure stay in place.
        /// </summary>
        public override void LoadChildren()
        {
            try
            {
                Children.Clear();
                foreach (var item in Directory.GetDirectories(FullPath).OrderBy(e => Path.GetDirectoryName(e)))
                {
                    CaseFolderItem directory = new CaseFolderItem(item)
                    {
                        Parent = this,
                        Category = this.Category,
                    };
                    Children.Add(directory);
                    // The recursion loads the whole subtree eagerly, so every nested folder is
                    // filled before this call returns.
                    directory.LoadChildren();
                }
                foreach (var file in Directory.GetFiles(FullPath).OrderBy(e => Path.GetFileName(e)))
                {
                    string extension = Path.GetExtension(file);
                    // Only the file's extension is lowercased, and Path.GetExtension includes the
                    // leading dot. Files with any other extension are skipped and never appear in
                    // the tree.
                    if (extension.ToLower() != FileExtensions.CaseFileExtenstion())
                    {
                        continue;
                    }
                    else
                    {
                        Files.CaseFileItem fileItem = new Files.CaseFileItem(file)
                        {
                            Parent = this,
                            Category = this.Category
                        };
                        Children.Add(fileItem);
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// The extension is not checked here, so any path produces a case file node with this
        /// folder as its parent.
        /// </summary>
        public override FileItem Create(string path)
        {
            return new Files.CaseFileItem(path)
            {
                Parent = this,
                Category = this.Category
            };
        }
        public override MenuModel GetContextMenu()
        {
            MenuModel model = new MenuModel();
            // ProjectItem sets IsFixable on the top case folder. Subfolders created in
            // LoadChildren do not set it, so they get whichever menu their inherited flag value
            // selects.
            if (IsFixable)
            {
                IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.CaseFolderContextMenu, model);
            }
            else
            {
                IoC.Get<IContextMenuBuilder>().BuildMenu(ContextMenuIDs.FolderContextMenu, model);
            }
            return model;
        }

        /// <summary>
        /// Returns a new single-entry list that pairs the case extension with its label and icon.
        /// </summary>
        public override List<FileTag> GetFileTags()
        {
            return new List<FileTag>()
            {
                new FileTag(FileExtensions.CaseFileExtenstion(), Properties.Resources.CaseFileTag, ResourceHelper.GetIconString("Case_16x")
                )
            };
        }
    }
}
