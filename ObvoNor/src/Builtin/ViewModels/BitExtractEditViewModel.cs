/*
 * A dialog view model for a bit-extraction step. Setting Model copies the start bit, bit length,
 * byte order, expression and target variable out of a BitExtractStepModel. Setting MetaData
 * refreshes the list of selectable variable names. FetchStep writes the edited values back and
 * builds the step's Parameter and Value summary text.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Shell.Models;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels;

[Export(typeof(IFuncDialog))]
public class BitExtractEditViewModel : DialogPage, IFuncDialog
{
    public string Key => Strings.FuncTipBitExtract;

    /// <summary>
    /// 当前阶跃节点存储的模型
    /// </summary>
    private StepTreeItem _model;
    public StepTreeItem Model
    {
        get => _model;
        set
        {
            _model = value;
            // Fields are filled before the Model notification fires, so listeners see the loaded
            // values.
            SetSelfModel(value);
            NotifyOfPropertyChange(nameof(Model));
        }
    }

    private object _metaData;
    public object MetaData
    {
        get => _metaData;
        set
        {
            // The list is refreshed only for a MetaDataModel; any other object is stored, but the
            // existing Variables contents are kept.
            _metaData = value;
            // 从环境获取最新的变量列表
            if (_metaData is MetaDataModel metaData)
            {
                // Variables 集合在构造时已初始化，这里按需刷新内容
                _variables.Clear();
                if (metaData.Variables != null)
                {
                    // Only each variable's Text is listed, so a saved choice is matched by name.
                    foreach (var v in metaData.Variables.Select(v => v.Text))
                    {
                        _variables.Add(v);
                    }
                }
            }
            // Raised even when the collection was not touched, so bindings re-read the list either
            // way.
            NotifyOfPropertyChange(nameof(Variables));
        }
    }

    private ObservableCollection<string> _variables;

    /// <summary>
    /// 变量列表
    /// </summary>
    public ObservableCollection<string> Variables
    {
        get => _variables;
        set => Set(ref _variables, value);
    }

    private int _startBit;
    /// <summary>
    /// 起始位
    /// </summary>
    public int StartBit
    {
        get => _startBit;
        set => Set(ref _startBit, value);
    }

    private int _bitLength;
    /// <summary>
    /// 位数
    /// </summary>
    public int BitLength
    {
        get => _bitLength;
        set => Set(ref _bitLength, value);
    }

    private string _byteOrder;
    /// <summary>
    /// 字节序
    /// </summary>
    public string ByteOrder
    {
        get => _byteOrder;
        set => Set(ref _byteOrder, value);
    }

    private string _expression;
    /// <summary>
    /// 表达式 
    /// </summary>
    public string Expression
    {
        get => _expression;
        set => Set(ref _expression, value);
    }

    private string _saveIn;
    /// <summary>
    /// 结果保存
    /// </summary>
    public string SaveIn
    {
        get => _saveIn;
        set => Set(ref _saveIn, value);
    }

    private List<string> _byteOrders;
    /// <summary>
    /// 可选字节序选项
    /// </summary>
    public List<string> ByteOrders
    {
        get => _byteOrders;
        set => _byteOrders = value;
    }

    public BitExtractEditViewModel()
    {
        _variables = new ObservableCollection<string>();
        // These two values are the byte-order options offered for selection.
        _byteOrders = new List<string> { "LITTLE", "BIG" };
        DisplayName = Strings.FuncTipBitExtract;
        Settings = new Dictionary<string, object>
        {
            { "Height", 440 },
            { "Width", 600 },
            { "Title", Strings.FuncTipBitExtract }
        };
    }

    /// <summary>
    /// 设置窗口显示值
    /// </summary>
    public void SetSelfModel(StepTreeItem step)
    {
        // Content that is not a BitExtractStepModel leaves the current dialog values unchanged.
        if (step.Content is not BitExtractStepModel model) return;
        StartBit = model.StartBit;
        BitLength = model.BitLength;
        ByteOrder = model.ByteOrder;
        Expression = model.Expression;
        SaveIn = model.SaveIn;
    }

    public void FetchStep(StepTreeItem step)
    {
        if (step.Content is not BitExtractStepModel model) return;
        model.StartBit = StartBit;
        model.BitLength = BitLength;
        model.ByteOrder = ByteOrder;
        model.Expression = Expression;
        model.SaveIn = SaveIn;
        model.Name = step.Id;
        // Expression "x", StartBit 3, BitLength 4 and ByteOrder "BIG" give "x, 3, 4, BIG".
        model.Parameter = $"{Expression}, {StartBit}, {BitLength}, {ByteOrder}";
        // Value is a fixed label followed by the target variable name.
        model.Value = "变量：" + SaveIn;
        step.Text = Strings.FuncTipBitExtract;
    }

}
