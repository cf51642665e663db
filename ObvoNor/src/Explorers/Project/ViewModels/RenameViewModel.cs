/*
 * Dialog page for renaming a file system item. Model is set before the view is attached. FileName
 * then starts from the item's current text and holds the name the user edits.
 */
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project.ViewModels;

/// <summary>
/// 重命名子窗口(这是一个Dialog页面)
/// </summary>
[Export, PartCreationPolicy(CreationPolicy.NonShared)]
public class RenameViewModel : DialogPage, IDialogPage
{
    /// <summary>
    /// 选中的目标
    /// </summary>
    private FileSystemItem _model;

    /// <summary>
    /// 新名称
    /// </summary>
    private string _fileName;

    /// <summary>
    /// 关联的模型
    /// </summary>
    public FileSystemItem Model
    {
        get => _model;
        set
        {
            _model = value;
            this.NotifyOfPropertyChange(nameof(Model));
        }
    }

    /// <summary>
    /// 值对象
    /// </summary>
    public string FileName
    {
        get => _fileName;
        set
        {
            _fileName = value;
            this.NotifyOfPropertyChange(nameof(FileName));
        }
    }

    /// <summary>
    /// With no Model assigned, FileName keeps whatever value it already had.
    /// </summary>
    protected override void OnViewAttached(object view, object context)
    {
        //填充模型输入内容
        if (this.Model != null)
        {
            this.FileName = this.Model.Text;
        }
    }
}
