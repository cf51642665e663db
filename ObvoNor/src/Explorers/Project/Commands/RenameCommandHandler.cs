/*
 * Defines the rename command and renames the single selected explorer item on disk and in the
 * tree. Run prefills a RenameViewModel dialog with the item's text. After OK, it builds a path in
 * the same directory, passes it through FileHelper.CheckFilePath, moves the file or directory and
 * re-initializes the existing item at the new path.
 */
using Caliburn.Micro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class RenameCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.RenameText;

        public override string Text => Properties.Resources.RenameText;

        public override string ToolTip => Properties.Resources.RenameText;
    }

    [CommandHandler]
    public class RenameCommandHandler : CommandHandlerBase<RenameCommandDefinition>
    {
        public override async Task Run(Command command)
        {
            var explorerModel = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            var renameModel = IoC.Get<RenameViewModel>();
            renameModel.FileName = explorerModel.SelectedItem.Text ?? Tsp.AutoTest.StringExtensions.Zj();

            // The dialog settings hold two numeric values under the Bm and Bl keys and the title
            // under Bk.
            var setting = new Dictionary<string, object>()
            {
                { Tsp.AutoTest.StringExtensions.Bm(), 200 },
                { Tsp.AutoTest.StringExtensions.Bl(), 340 },
                { Tsp.AutoTest.StringExtensions.Bk(), Properties.Resources.TitleRename }
            };
            var result = await renameModel.ShowDialogAsync(setting);
            if (result != MessageBoxResult.OK) return;

            // The new name is always placed in the item's current directory, so a rename never
            // relocates the item.
            var rootFolderPath = Path.GetDirectoryName(explorerModel.SelectedItem.FullPath);

            if (explorerModel.SelectedItem is FileItem fileItem)
            {
                // Each occurrence of the extension in the entered name is replaced with the value
                // from Zj(), then the extension is appended once, so the file keeps its original
                // extension.
                var newFileName = renameModel.FileName.Replace(fileItem.FileExtension, Tsp.AutoTest.StringExtensions.Zj());
                newFileName += fileItem.FileExtension;
                var newFilePath = Path.Combine(rootFolderPath, newFileName);
                newFilePath = FileHelper.CheckFilePath(newFilePath, Properties.Resources.RenameText);
                System.IO.File.Move(fileItem.FullPath, newFilePath);
                // Initialize sets Category to the extension; the item keeps the one its folder gave it.
                var category = fileItem.Category;
                fileItem.Initialize(newFilePath);
                fileItem.Category = category;
                // A document already open for the file gets its title updated to the new name.
                if (fileItem.Document is not null)
                {
                    fileItem.Document.DisplayName = newFileName;
                }

                return;
            }

            // Folders keep the name exactly as typed, and Initialize alone updates the item;
            // unlike files, its Category is not restored.
            if (explorerModel.SelectedItem is FolderItem folderItem)
            {
                var newFileName = renameModel.FileName;
                var newFilePath = Path.Combine(rootFolderPath, newFileName);
                newFilePath = FileHelper.CheckFilePath(newFilePath, Properties.Resources.RenameText);
                System.IO.Directory.Move(folderItem.FullPath, newFilePath);
                folderItem.Initialize(newFilePath);
            }
        }

        public override void Update(Command command)
        {
            var explorerModel = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            // Enabled for exactly one selected item of any kind; Run handles files and folders and
            // does nothing for other items.
            if (explorerModel.SelectedItems.Count == 1)
            {
                command.Enabled = true;
                return;
            }
            command.Enabled = false;
        }
    }
}
