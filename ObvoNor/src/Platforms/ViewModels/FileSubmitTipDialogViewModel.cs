/*
 * Backs a fixed-size dialog that lists file statuses before a push. SetFiles fills the list, and
 * the Ok, No and Cancel actions each record a MessageBoxResult in DialogResult and then close the
 * dialog.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;
using ObvoNor.Modules.Platforms.Models;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Controls.HandyControl.Data;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Platforms.ViewModels;

[Export]
public class FileSubmitTipDialogViewModel : DialogPage
{
    public ObservableCollection<GitFileStatus> Files
    {
        get => _files;
        set
        {
            Set(ref _files, value);
        }
    }

    public void SetFiles(List<GitFileStatus> files, string folder)
    {
        // Rebuilds the list rather than appending to it. New items are created, so the caller's
        // objects keep their original paths.
        Files.Clear();
        foreach (var item in files)
        {
            Files.Add(new GitFileStatus
            {
                FullPath = item.FullPath.Replace(folder, FileCategory.RelativePathRoot),
                Status = item.Status
            });
        }
    }

    private ObservableCollection<GitFileStatus> _files = [];

    public FileSubmitTipDialogViewModel()
    {
        DisplayName = PlatformsResources.MsgPushFile;
        Settings = new Dictionary<string, object>
        {
            { HandyControlProperties.WidthName, 350},
            { HandyControlProperties.HeightName, 420},
            { HandyControlProperties.Title, PlatformsResources.MsgPushFile},
        };
    }

    public void Ok()
    {
        DialogResult = MessageBoxResult.OK;
        // The result is set before the close starts, and the returned task is not awaited.
        CloseDialogAsync();
    }

    public void No()
    {
        DialogResult = MessageBoxResult.No;
        CloseDialogAsync();
    }

    public override void Cancel()
    {
        DialogResult = MessageBoxResult.Cancel;
        CloseDialogAsync();
    }
}
