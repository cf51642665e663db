/*
 * A dialog registered as an IFuncDialog whose size and title come from Settings. It stores the
 * Model step and MetaData, but FetchStep makes no changes, so the step stays as it was.
 */
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels;

/// <summary>
/// 全局常量管理
/// </summary>
[Export(typeof(IFuncDialog))]
public class ConstantEditorViewModel : DialogPage, IFuncDialog
{
    /// <summary>
    /// Read once when the instance is created and used as both Key and the dialog title.
    /// </summary>
    private readonly string _key = Strings.FuncTipConstantEditor; // i18n

    public string Key => _key;

    public ConstantEditorViewModel()
    {
        Settings = new Dictionary<string, object>
        {
            { "Height", 300 },
            { "Width", 420 },
            { "Title", Key }
        };
    }

    private StepTreeItem _step;

    public StepTreeItem Model
    {
        get => _step;
        set
        {
            _step = value;
            NotifyOfPropertyChange(() => Model);
        }
    }

    private object _metaData;

    public object MetaData
    {
        get => _metaData;
        set => _metaData = value;
    }

    public void FetchStep(StepTreeItem step)
    {
    }
}
