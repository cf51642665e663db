/*
 * Creates a subfolder under the folder selected in the project explorer. Run shows the
 * RenameViewModel dialog, 200 by 320 and titled with the add-folder text. On OK it joins the
 * entered name to the selected folder's path and checks it with FileHelper.CheckFilePath. It then
 * creates the directory and adds a new CaseFolderItem for it to the parent. Update allows this
 * only when exactly one item is selected.
 */
using Caliburn.Micro;
using Masuit.Tools;
using Syncfusion.SfSkinManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    using Resources = ObvoNor.Properties.Resources;

    [CommandHandler]
    public class AddFolderCommandHandler : CommandHandlerBase<AddFolderCommandDefinition>
    {
        public override async Task Run(Command command)
        {
            try
            {
                var explorer = IoC.Get<ProjectToolBoxViewModel>().Explorer;
                var dialog = IoC.Get<RenameViewModel>();
                // Width, height and title are passed to the dialog as a name-value dictionary.
                var dialogResult = await dialog.ShowDialogAsync(new Dictionary<string, object>
                {
                    { "Width", 200 },
                    { "Height", 320 },
                    { "Title", Resources.AddFolderText }
                });
                if (dialogResult == MessageBoxResult.OK)
                {
                    var name = dialog.FileName;
                    // The dialog appears before the selection is checked, so a selection that is
                    // not a FolderItem leaves nothing created even after OK.
                    if (explorer.SelectedItem is FolderItem parent)
                    {
                        var newFolderPath = Path.Combine(parent.FullPath, name);
                        try
                        {
                            newFolderPath = FileHelper.CheckFilePath(newFolderPath, Resources.NewText);
                            // The checked path replaces the combined one, so the directory made
                            // can differ from the entered name.
                            Directory.CreateDirectory(newFolderPath);

                            // The new child is always a CaseFolderItem, whatever kind of folder
                            // the parent is.
                            CaseFolderItem folder = new CaseFolderItem(newFolderPath);
                            folder.Parent = parent;
                            if (folder is not null)
                            {
                                parent.Add(folder);
                            }
                        }
                        catch
                        {
                            // Failures in the path check, directory creation or tree update are
                            // shown in a message box rather than propagated.
                            TMessageBox.Show(Resources.AddFolderText, Resources.MsgCannotCreateFolder, MessageBoxButton.OK, 400, 260);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Update(Command command)
        {
            command.Enabled = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItems.Count == 1;
        }
    }
}
