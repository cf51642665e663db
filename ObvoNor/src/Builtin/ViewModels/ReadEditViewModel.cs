/*
 * Edits one read-signal test step in a dialog. Assigning Model loads the step's saved fields into
 * bindable properties through SetBaseContext, the user edits them, and FetchStep writes them back
 * to a step and rebuilds its Expectation string. Assigning MetaData refreshes the selectable
 * variable names, and the comparison sub-dialog receives the same list. For numeric and string
 * variables, ApplayNumericContext builds the expectation from symbol, value, deviation, time
 * option and polling cycle. For array variables on vector steps, ApplyVectorContext stores either
 * one comparison cell per column or one common comparison; RebuildExpectations keeps the cell
 * count equal to ColumnsCount.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Builtin.Extensions;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;

namespace ObvoNor.Modules.Builtin.ViewModels;

/// <summary>
/// 读取模式添加信号编辑控件的视图模型。
/// </summary>
/// <remarks>
/// 该视图模型负责管理读取模式下信号的编辑界面，包括参数映射、变量选择、
/// 期望值设置、偏差配置、时间选项等。支持标量和矢量信号的不同编辑模式。
/// </remarks>
[Export(typeof(IFuncDialog))]
public class ReadEditViewModel : DialogPage, IFuncDialog
{
    /// <summary>
    /// 编辑器的唯一标识键。
    /// </summary>
    /// <remarks>
    /// 用于在依赖注入容器中标识该视图模型实例。
    /// </remarks>
    public string Key => _key;

    /// <summary>
    /// 编辑器的唯一标识键（只读字段）。
    /// </summary>
    private readonly string _key = nameof(CaseEditor.MethodEnum.Read);

    /// <summary>
    /// 数值比较符号列表。
    /// </summary>
    /// <remarks>
    /// 包含常用的数值比较操作符：==、!=、&gt;、&lt;、&gt;=、&lt;=。
    /// </remarks>
    public List<string> NumericSymbols => _numericSymbols;

    /// <summary>
    /// 数值比较符号列表（只读字段）。
    /// </summary>
    private readonly List<string> _numericSymbols = new()
    {
        "==", "!=", ">", "<", ">=", "<="
    };

    /// <summary>
    /// 字符串比较符号列表。
    /// </summary>
    /// <remarks>
    /// 包含字符串比较操作符：contains（包含）、equals（相等）、ignore（忽略），
    /// 以及它们的否定形式。
    /// </remarks>
    public List<string> StringSymbols => _stringSymbols;

    /// <summary>
    /// 字符串比较符号列表（只读字段）。
    /// </summary>
    private readonly List<string> _stringSymbols = new()
    {
        "contains", "not contains", "equals", "not equals", "ignore", "not ignore"
    };

    /// <summary>
    /// 时间单位列表。
    /// </summary>
    /// <remarks>
    /// 包含可选的时间单位：pcs（脉冲数）、us（微秒）、ms（毫秒）、
    /// s（秒）、min（分钟）。
    /// </remarks>
    public List<string> TimeOptionTimeUnits => _timeOptionTimeUnits;

    /// <summary>
    /// 时间单位列表（只读字段）。
    /// </summary>
    private readonly List<string> _timeOptionTimeUnits = new()
    {
        "pcs", "us", "ms", "s", "min"
    };

    /// <summary>
    /// 偏差类型列表。
    /// </summary>
    /// <remarks>
    /// 包含偏差类型：none（无偏差）、absolute（绝对值偏差）。
    /// </remarks>
    public List<string> Deviations => _deviations;

    /// <summary>
    /// 偏差类型列表（只读字段）。
    /// </summary>
    private readonly List<string> _deviations = new()
    {
        "none", "absolute"
    };

    /// <summary>
    /// 工作集（变量选择列表）。
    /// </summary>
    /// <remarks>
    /// 包含当前可选的变量名称列表，用于在信号编辑界面中选择要绑定的变量。
    /// </remarks>
    public ObservableCollection<string> Variables
    {
        get => _variables;
        set => Set(ref _variables, value);
    }

    /// <summary>
    /// 工作集（变量选择列表，字段）。
    /// </summary>
    private ObservableCollection<string> _variables = new();

    /// <summary>
    /// 映射标签文本。
    /// </summary>
    /// <remarks>
    /// 表示信号在测试用例中的映射标签名称。
    /// </remarks>
    public string MappingLabelText
    {
        get => _mappingLabelText;
        set => Set(ref _mappingLabelText, value);
    }

    /// <summary>
    /// 映射标签文本（字段）。
    /// </summary>
    private string _mappingLabelText;

    /// <summary>
    /// 备注文本。
    /// </summary>
    /// <remarks>
    /// 用户可以添加关于该信号校验步骤的说明信息。
    /// </remarks>
    public string Comment
    {
        get => _comment;
        set => Set(ref _comment, value);
    }

    /// <summary>
    /// 备注文本（字段）。
    /// </summary>
    private string _comment;

    /// <summary>
    /// 值校验启用标志。
    /// </summary>
    /// <remarks>
    /// 控制是否启用读取信号期望值校验。
    /// </remarks>
    public bool ValueEnabled
    {
        get => _valueEnabled;
        set => Set(ref _valueEnabled, value);
    }

    /// <summary>
    /// 值校验启用标志（字段）。
    /// </summary>
    private bool _valueEnabled;

    /// <summary>
    /// 变量名称。
    /// </summary>
    /// <remarks>
    /// 表示该信号绑定的变量名称。
    /// </remarks>
    public string VariableName
    {
        get => _variableName;
        set => Set(ref _variableName, value);
    }

    /// <summary>
    /// 变量名称（字段）。
    /// </summary>
    private string _variableName;

    /// <summary>
    /// 期望索引。
    /// </summary>
    public int ExpectationIndex
    {
        get => _expectationIndex;
        set => Set(ref _expectationIndex, value);
    }

    /// <summary>
    /// 期望索引（字段）。
    /// </summary>
    private int _expectationIndex;

    /// <summary>
    /// 校验期望启用标志。
    /// </summary>
    /// <remarks>
    /// 指示是否启用该信号的期望值校验功能。
    /// </remarks>
    public bool ExpectationEnabled
    {
        get => _expectationEnabled;
        set => Set(ref _expectationEnabled, value);
    }

    /// <summary>
    /// 校验期望启用标志（字段）。
    /// </summary>
    private bool _expectationEnabled;

    /// <summary>
    /// 期望值比较符号。
    /// </summary>
    /// <remarks>
    /// 表示期望值与读取值之间的比较操作符，如：==、&gt;、&lt; 等。
    /// </remarks>
    public string ExpectationSymbol
    {
        get => _expectationSymbol;
        set => Set(ref _expectationSymbol, value);
    }

    /// <summary>
    /// 期望值比较符号（字段）。
    /// </summary>
    private string _expectationSymbol;

    /// <summary>
    /// 期望值。
    /// </summary>
    /// <remarks>
    /// 表示用于比较的期望值。
    /// </remarks>
    public string ExpectationValue
    {
        get => _expectationValue;
        set => Set(ref _expectationValue, value);
    }

    /// <summary>
    /// 期望值（字段）。
    /// </summary>
    private string _expectationValue;

    /// <summary>
    /// 期望值验证结果。
    /// </summary>
    public object ExpectationValidationResult
    {
        get => _expectationValidationResult;
        set => Set(ref _expectationValidationResult, value);
    }

    /// <summary>
    /// 期望值验证结果（字段）。
    /// </summary>
    private object _expectationValidationResult;

    /// <summary>
    /// 设置更多: 增加信号偏差。
    /// </summary>
    /// <remarks>
    /// 偏差类型可选值：none（无偏差）、absolute（绝对值偏差）。
    /// </remarks>
    public string DeviationType
    {
        get => _deviationType;
        set => Set(ref _deviationType, value);
    }

    /// <summary>
    /// 设置更多: 增加信号偏差（字段）。
    /// </summary>
    private string _deviationType;

    /// <summary>
    /// 偏差值。
    /// </summary>
    /// <remarks>
    /// 根据偏差类型，该值表示偏差的数值。
    /// </remarks>
    public string DeviationValue
    {
        get => _deviationValue;
        set => Set(ref _deviationValue, value);
    }

    /// <summary>
    /// 偏差值（字段）。
    /// </summary>
    private string _deviationValue;

    /// <summary>
    /// 时间选项类型。
    /// </summary>
    /// <remarks>
    /// 时间选项类型可选值：none（无）、timeout（超时）、minimumDuration（最小持续时间）、
    /// both（两者都有）、time（时间约束）。当类型为 none 时，相关的时间设置会被清空。
    /// </remarks>
    public string TimeOptionsType
    {
        get => _timeOptionsType;
        set
        {
            // Only the exact, case-sensitive value "none" clears the timeout, minimum duration and
            // polling settings; null, empty or any other option keeps them. The clearing happens
            // before the option itself is stored, so anything reacting to the TimeOptionsType
            // change already sees the emptied fields.
            if (!string.IsNullOrEmpty(value) && value.Equals("none"))
            {
                Timeout = null;
                MinimumDuration = null;
                PollingCycleChecked = false;
                PollingCycle = null;
            }

            Set(ref _timeOptionsType, value);
        }
    }

    /// <summary>
    /// 时间选项类型（字段）。
    /// </summary>
    private string _timeOptionsType = "none";

    /// <summary>
    /// 超时时间。
    /// </summary>
    public string Timeout
    {
        get => _timeout;
        set => Set(ref _timeout, value);
    }

    /// <summary>
    /// 超时时间（字段）。
    /// </summary>
    private string _timeout;

    /// <summary>
    /// 超时时间单位。
    /// </summary>
    public string TimeoutUnit
    {
        get => _timeoutUnit;
        set => Set(ref _timeoutUnit, value);
    }

    /// <summary>
    /// 超时时间单位（字段）。
    /// </summary>
    private string _timeoutUnit = "pcs";

    /// <summary>
    /// 最小持续时间。
    /// </summary>
    public string MinimumDuration
    {
        get => _minimumDuration;
        set => Set(ref _minimumDuration, value);
    }

    /// <summary>
    /// 最小持续时间（字段）。
    /// </summary>
    private string _minimumDuration;

    /// <summary>
    /// 最小持续时间单位。
    /// </summary>
    public string MinimumDurationUnit
    {
        get => _minimumDurationUnit;
        set => Set(ref _minimumDurationUnit, value);
    }

    /// <summary>
    /// 最小持续时间单位（字段）。
    /// </summary>
    private string _minimumDurationUnit = "pcs";

    /// <summary>
    /// 轮询周期启用标志。
    /// </summary>
    /// <remarks>
    /// 控制是否启用读取信号的轮询功能。
    /// </remarks>
    public bool PollingCycleChecked
    {
        get => _pollingCycleChecked;
        set => Set(ref _pollingCycleChecked, value);
    }

    /// <summary>
    /// 轮询周期启用标志（字段）。
    /// </summary>
    private bool _pollingCycleChecked;

    /// <summary>
    /// 轮询周期时间单位。
    /// </summary>
    public string PollingCycleUnit
    {
        get => _pollingCycleUnit;
        set => Set(ref _pollingCycleUnit, value);
    }

    /// <summary>
    /// 轮询周期时间单位（字段）。
    /// </summary>
    private string _pollingCycleUnit = "pcs";

    /// <summary>
    /// 轮询周期时间。
    /// </summary>
    public string PollingCycle
    {
        get => _pollingCycle;
        set => Set(ref _pollingCycle, value);
    }

    /// <summary>
    /// 轮询周期时间（字段）。
    /// </summary>
    private string _pollingCycle;

    /// <summary>
    /// 选中的测试步骤数据模型（ViewModel 实例）。
    /// </summary>
    /// <remarks>
    /// 关联当前编辑器绑定的数据项，通过该属性设置编辑信号的初始化数据。
    /// </remarks>
    public StepTreeItem Model
    {
        get => _model;
        set
        {
            // The field is assigned before SetBaseContext runs, because the comparison sub-dialog
            // later reads the data type through Model. Change notification for Model is raised by
            // hand only after all edit fields have been loaded from the new step.
            _model = value;
            SetBaseContext(value);
            NotifyOfPropertyChange(() => Model);
        }
    }

    /// <summary>
    /// 选中的测试步骤数据模型（ViewModel 实例，字段）。
    /// </summary>
    private StepTreeItem _model;

    /// <summary>
    /// 构造函数：初始化 ReadEditViewModel 的实例。
    /// </summary>
    public ReadEditViewModel()
    {
        // 设置默认的对话框窗口大小
        Settings = new Dictionary<string, object>
        {
            { "Width", 700 },
            { "Height", 580 },
            { "Key", Key }
        };
    }

    /// <summary>
    /// 获取或设置元数据模型。
    /// </summary>
    /// <remarks>
    /// 该属性包含当前测试用例的元数据信息，特别是变量列表。
    /// 当设置元数据时，会自动刷新变量列表。
    /// </remarks>
    public object MetaData
    {
        get => _metaData;
        set
        {
            // The variable list is rebuilt on every assignment, even when the same object is
            // assigned again, because the refresh is not tied to whether Set reported a change.
            Set(ref _metaData, value);
            RefreshVariablesFromMetaData();
        }
    }

    /// <summary>
    /// 获取或设置元数据模型（字段）。
    /// </summary>
    private object _metaData;

    /// <summary>
    /// 刷新变量列表。
    /// </summary>
    /// <remarks>
    /// 将元数据中定义的变量名称列表转换为可绑定的集合，用于编辑界面中的变量选择。
    /// 如果元数据或变量列表为空，则初始化为空列表。
    /// </remarks>
    private void RefreshVariablesFromMetaData()
    {
        // Variables is replaced with a new collection rather than cleared and refilled, so any
        // binding to the old collection instance keeps the old names. A metadata object of another
        // type, or one without variables, yields an empty list.
        if (MetaData is MetaDataModel metaModel && metaModel.Variables is not null)
        {
            // 将变量列表中的变量名称提取出来，创建可绑定的集合
            Variables = new ObservableCollection<string>(
                metaModel.Variables.Select(v => v.Text));
        }
        else
        {
            // 如果元数据或变量列表为空，初始化为空集合
            Variables = new ObservableCollection<string>();
        }
    }

    /// <summary>
    /// 从编辑界面获取信号配置并应用到步骤模型。
    /// </summary>
    /// <param name="item">要更新的步骤树项。</param>
    /// <remarks>
    /// 该方法从编辑界面的各个属性中收集用户输入的信号配置信息，
    /// 并将这些信息应用到指定的步骤树项的数据模型中。
    /// 根据数据类型的不同（标量或矢量）会调用不同的应用逻辑。
    /// </remarks>
    public void FetchStep(StepTreeItem item)
    {
        // 获取信号步骤模型
        var model = item.Content as SignalStepModel;
        // When the step content is not a SignalStepModel, or its variable content is not a
        // VariableInfo, the step is left entirely untouched, including its display text.
        if (model is null || model.Variable.Content is not VariableInfo variableModel)
        {
            return;
        }

        // 基本属性配置
        item.Text = item.Id;
        model.MappingLabel.Text = MappingLabelText;                              // 映射标签
        model.Comment = Comment;                                                 // 备注信息
        model.ValueEnabled = ValueEnabled;                                       // 值校验开关
        model.Variable.Text = VariableName;                                      // 变量名
        model.ExpectationEnabled = ExpectationEnabled;                           // 期望值开关
        model.ExpectationSymbol = ExpectationSymbol;                             // 期望比较符号
        model.ExpectationValue = ExpectationValue;                               // 期望值

        // 偏差与时间选项，时间参数先清空
        model.DeviationType = DeviationType;                                       // 偏差类型
        model.DeviationValue = DeviationValue;                                     // 偏差值
        model.TimeOptionsType = TimeOptionsType;                                   // 时间选项类型
        // The six time fields are reset before the option-specific switch below, so only the
        // fields of the chosen option survive. For example, switching from "both" to "timeout"
        // leaves MinimumDuration and MinimumDurationUnit null on the step.
        model.Timeout = null;                                                    // 超时时间
        model.TimeoutUnit = null;                                                // 超时时间单位
        model.MinimumDuration = null;                                            // 最小持续时间
        model.MinimumDurationUnit = null;                                        // 最小持续时间单位
        model.PollingCycle = null;                                               // 轮询周期
        model.PollingCycleUnit = null;                                           // 轮询周期单位

        // 设置信号步骤参数
        model.Name = item.Id;                                                    // 步骤名称
        // Parameter takes the label text assigned just above. That text is only the last '/'
        // segment loaded by SetBaseContext, so a saved label "a/b/c" is written back as "c".
        model.Parameter = model.MappingLabel.Text;                               // 参数表达式

        // 如果值校验开启，使用变量名作为值
        if (model.ValueEnabled)
        {
            // With value capture on, the step's value and the bound VariableInfo's Name both take
            // the variable text, so the variable object is renamed along with the step.
            model.Value = model.Variable.Text.ToString();
            variableModel.Name = model.Variable.Text;
        }

        // 如果期望值开关开启，配置期望值相关的参数
        if (model.ExpectationEnabled)
        {
            // An option string outside these five cases matches nothing, so all time fields stay
            // null. "time" stores the same fields as "timeout".
            switch (TimeOptionsType)
            {
                // 无时间约束
                case "none":
                    break;

                // 超时期望
                case "timeout":
                    model.Timeout = Timeout;
                    model.TimeoutUnit = TimeoutUnit;
                    break;

                // 最小持续时间
                case "minimumDuration":
                    model.MinimumDuration = MinimumDuration;
                    model.MinimumDurationUnit = MinimumDurationUnit;
                    break;

                // 超时 + 最小持续时间
                case "both":
                    model.Timeout = Timeout;
                    model.TimeoutUnit = TimeoutUnit;
                    model.MinimumDuration = MinimumDuration;
                    model.MinimumDurationUnit = MinimumDurationUnit;
                    break;

                // 时间约束
                case "time":
                    model.Timeout = Timeout;
                    model.TimeoutUnit = TimeoutUnit;
                    break;
            }

            // 如果轮询周期启用，配置轮询参数
            if (PollingCycleChecked)
            {
                model.PollingCycle = PollingCycle;
                model.PollingCycleUnit = PollingCycleUnit;
                // 将轮询周期信息追加到期望值表达式中（先去掉上次保存时追加的轮询后缀）
                var storedExpectation = model.Expectation ?? string.Empty;
                if (storedExpectation.Length > 4 && storedExpectation.EndsWith("...", System.StringComparison.Ordinal))
                {
                    var pollingStart = storedExpectation.LastIndexOf("..", storedExpectation.Length - 4, System.StringComparison.Ordinal);
                    if (pollingStart >= 0)
                    {
                        storedExpectation = storedExpectation[..pollingStart];
                    }
                }

                // For numeric, string and vector steps, the context methods called at the end of
                // this method can assign Expectation again, replacing this value.
                model.Expectation = storedExpectation + $"..{PollingCycle},{PollingCycleUnit}...";
            }
        }
        else
        {
            // 如果期望值关闭，清空期望值
            model.Expectation = string.Empty;
        }

        // The variable's data type chooses the expectation builder. An array variable whose step
        // is not a VectorSignalStepModel, or a type that is neither numeric, string nor array,
        // keeps the Expectation set earlier in this method.
        if (variableModel.DataType.IsNumericType() || variableModel.DataType.IsString())
        {
            // 数值型 / 字符串型：构造期望值表达式
            ApplayNumericContext(item);
        }
        else if (variableModel.DataType.IsArray())
        {
            if (model is VectorSignalStepModel vectorModel)
            {
                ApplyVectorContext(vectorModel);
            }
        }
    }

    /// <summary>
    /// 根据步骤模型初始化编辑界面的各项配置。
    /// </summary>
    /// <param name="value">要加载的步骤树项。</param>
    protected void SetBaseContext(StepTreeItem value)
    {
        // A null item or an unexpected content type returns before any property is touched, so the
        // edit fields keep whatever the previous step loaded.
        if (value is null
            || value.Content is not SignalStepModel model
            || model.Variable.Content is not VariableInfo variableModel)
        {
            return;
        }

        // Only the text after the last '/' is shown for editing. A label without '/' is shown
        // whole.
        MappingLabelText = model.MappingLabel.Text.Split('/').Last();
        Comment = model.Comment;
        ValueEnabled = model.ValueEnabled;
        VariableName = model.Variable.Text;
        ExpectationEnabled = model.ExpectationEnabled;

        // 未设置比较符号时，按数据类型选择默认符号
        if (string.IsNullOrEmpty(model.ExpectationSymbol))
        {
            // These defaults are the first entries of NumericSymbols and StringSymbols
            // respectively; arrays count as numeric here.
            if (variableModel.DataType.IsNumericType() || variableModel.DataType.IsArray())
            {
                ExpectationSymbol = "==";
            }
            else
            {
                ExpectationSymbol = "contains";
            }
        }
        else
        {
            ExpectationSymbol = model.ExpectationSymbol;
        }

        // An empty saved value is shown as "0x0", the same default used for new vector cells and
        // in EditCommonExpectation.
        ExpectationValue = string.IsNullOrEmpty(model.ExpectationValue) ? "0x0" : model.ExpectationValue;
        DeviationType = model.DeviationType;
        DeviationValue = model.DeviationValue;
        // This must come before Timeout and the other time fields are loaded. The setter clears
        // those fields when the option is "none", and the lines below then restore the saved
        // values.
        TimeOptionsType = string.IsNullOrEmpty(model.TimeOptionsType) ? "none" : model.TimeOptionsType;
        Timeout = model.Timeout;
        TimeoutUnit = string.IsNullOrEmpty(model.TimeoutUnit) ? "pcs" : model.TimeoutUnit;
        MinimumDuration = model.MinimumDuration;
        MinimumDurationUnit = string.IsNullOrEmpty(model.MinimumDurationUnit) ? "pcs" : model.MinimumDurationUnit;
        // The polling checkbox is not stored on the step. It is inferred as on whenever a
        // non-empty polling cycle was saved.
        PollingCycleChecked = !string.IsNullOrEmpty(model.PollingCycle);
        PollingCycle = model.PollingCycle;
        PollingCycleUnit = string.IsNullOrEmpty(model.PollingCycleUnit) ? "pcs" : model.PollingCycleUnit;
        ExpectationIndex = 0;

        // Vector steps additionally load column count, expectation mode and per-column cells.
        if (model is VectorSignalStepModel vectorModel)
        {
            SetVectorContext(vectorModel);
        }
    }

    /// <summary>
    /// 应用数值变量上下文。
    /// </summary>
    /// <param name="item">要应用上下文的步骤树项。</param>
    /// <remarks>
    /// 该方法将编辑界面的期望值配置应用到信号步骤的模型中。
    /// 根据时间选项类型和偏差类型，构造相应的期望值表达式。
    /// </remarks>
    protected void ApplayNumericContext(StepTreeItem item)
    {
        // 获取信号步骤模型
        var model = item.Content as SignalStepModel;
        // The same guard as in FetchStep, so a step that fails it gets no expectation rebuild.
        if (model is null || model.Variable.Content is not VariableInfo variableModel)
        {
            return;
        }

        // 如果校验期望开启，根据偏差类型构造期望值表达式
        if (model.ExpectationEnabled)
        {
            // 构造偏差表达式
            var deviationValue = string.Empty;
            // A deviation suffix is added only for numeric variables whose deviation type is set
            // and differs from "none" (Deviations[0]); string variables never get one. Type
            // "absolute" with value "0.5" gives "+-0.5".
            if (!string.IsNullOrEmpty(model.DeviationType) && model.DeviationType != Deviations[0] && variableModel.DataType.IsNumericType())
            {
                deviationValue = "+-" + model.DeviationValue;
            }

            // 根据时间选项类型构造期望值表达式
            switch (TimeOptionsType)
            {
                // 无时间约束：直接比较值
                case "none":
                    // Example: symbol "==", value "0x0", no deviation gives "==,0x0".
                    model.Expectation = model.ExpectationSymbol + "," + model.ExpectationValue + deviationValue;
                    break;

                // 超时期望：timeout,value
                case "timeout":
                    model.Expectation = $"timeout,{Timeout},{TimeoutUnit},{ExpectationSymbol},{ExpectationValue}{deviationValue}";
                    break;

                // 最小持续时间：mduration,value
                case "minimumDuration":
                    model.Expectation = $"mduration,{MinimumDuration},{MinimumDurationUnit},{ExpectationSymbol},{ExpectationValue}{deviationValue}";
                    break;

                // 超时 + 最小持续时间：timeout,value,mduration,value
                case "both":
                    model.Expectation = $"timeout,{Timeout},{TimeoutUnit},mduration,{MinimumDuration},{MinimumDurationUnit},{ExpectationSymbol},{ExpectationValue}{deviationValue}";
                    break;

                // 时间约束
                case "time":
                    // "time" produces exactly the same string as "timeout".
                    model.Expectation = $"timeout,{Timeout},{TimeoutUnit},{ExpectationSymbol},{ExpectationValue}{deviationValue}";
                    break;
            }

            // 如果轮询周期启用，追加轮询表达式
            if (PollingCycleChecked)
            {
                // With polling at 50 ms, "==,0x0" becomes "==,0x0..50,ms...", the suffix form that
                // FetchStep strips before re-appending.
                model.Expectation += $"..{PollingCycle},{PollingCycleUnit}...";
            }
        }
        else
        {
            // 如果期望值关闭，清空
            model.Expectation = string.Empty;
        }
    }

    private int _columnsCount;

    /// <summary>
    /// 列数（矢量信号）。
    /// </summary>
    public int ColumnsCount
    {
        get => _columnsCount;
        set
        {
            // Negative counts are clamped to zero, so -3 becomes 0. Cells are rebuilt only when
            // Set reports that the stored count changed.
            var safeValue = System.Math.Max(0, value);
            if (Set(ref _columnsCount, safeValue))
            {
                RebuildExpectations();
            }
        }
    }

    private string _expectationType = "single";

    /// <summary>
    /// 期望模式。
    /// </summary>
    public string ExpectationType
    {
        get => _expectationType;
        set
        {
            // Null or empty input falls back to "single". The two derived mode flags are
            // re-announced only when the stored mode actually changed.
            if (Set(ref _expectationType, string.IsNullOrEmpty(value) ? "single" : value))
            {
                NotifyVectorModesChanged();
            }
        }
    }

    private ObservableCollection<ExpectedValueCell> _expectedValues = new();

    /// <summary>
    /// 单期望模式期望值单元格集合。
    /// </summary>
    public ObservableCollection<ExpectedValueCell> ExpectedValues
    {
        get => _expectedValues;
        set
        {
            // Null is replaced with an empty collection so later loops can rely on a non-null
            // list. The cells are renumbered after every assignment.
            Set(ref _expectedValues, value ?? new ObservableCollection<ExpectedValueCell>());
            ReindexExpectedValues();
        }
    }

    /// <summary>
    /// 当前期望模式是否为单期望（single）。
    /// </summary>
    public bool IsSingleExpectation => string.Equals(ExpectationType, "single", System.StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// 当前期望模式是否为通用期望（common）。
    /// </summary>
    public bool IsCommonExpectation => string.Equals(ExpectationType, "common", System.StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// 将矢量信号步骤模型的期望配置应用到视图状态。
    /// </summary>
    protected void SetVectorContext(VectorSignalStepModel read)
    {
        // Setting ColumnsCount first may resize the previous cell collection. It is replaced on
        // the next line, and the RebuildExpectations call below then pads or trims the loaded
        // cells. With 4 columns and 2 saved cells, cells 2 and 3 are added with defaults; with 6
        // saved cells, the last two are removed.
        ColumnsCount = read.ColumnsCount < 0 ? 0 : read.ColumnsCount;
        ExpectationType = string.IsNullOrEmpty(read.ExpectationType) ? "single" : read.ExpectationType;
        ExpectedValues = read.ExpectedValues is null || read.ExpectedValues.Count == 0
            ? new ObservableCollection<ExpectedValueCell>()
            : new ObservableCollection<ExpectedValueCell>(read.ExpectedValues);
        RebuildExpectations();
        // Raised explicitly because the ExpectationType setter notifies only on a change, and a
        // reloaded step may carry the same mode as before.
        NotifyVectorModesChanged();
    }

    /// <summary>
    /// 将矢量信号校验配置应用到步骤模型。
    /// </summary>
    protected void ApplyVectorContext(VectorSignalStepModel step)
    {
        if (step.Variable.Content is not VariableInfo variableModel)
        {
            return;
        }

        // The mode is stored in both branches so SetVectorContext can restore it later.
        step.ExpectationType = ExpectationType;

        if (IsSingleExpectation)
        {
            // In single mode the per-column cells carry the comparisons, and Expectation only
            // records the column count. For example, 3 columns gives "expect_vector,3,".
            step.ColumnsCount = ColumnsCount;
            step.ExpectedValues = new ObservableCollection<ExpectedValueCell>(ExpectedValues);
            step.Expectation = $"expect_vector,{ColumnsCount},";
        }
        else
        {
            // Common mode drops the per-column data and write values, and describes the check with
            // one shared comparison.
            step.ColumnsCount = 0;
            step.ExpectedValues = null;
            step.WriteValues = null;

            if (step.ExpectationEnabled)
            {
                var expectationDeviation = string.Empty;
                // Every array type holds numbers, so any deviation but "none" is kept.
                if (!string.IsNullOrEmpty(step.DeviationType) && step.DeviationType != Deviations[0])
                {
                    expectationDeviation = "+-" + step.DeviationValue;
                }

                // This follows the numeric templates, with "vector" in place of the comparison
                // symbol and a trailing comma. Example: "none" with value "0x1" and absolute
                // deviation "2" gives "vector,0x1+-2,". The "none" case reads the step's value;
                // the other cases read this view model's copy.
                switch (TimeOptionsType)
                {
                    case "none":
                        step.Expectation = "vector," + step.ExpectationValue + expectationDeviation + ",";
                        break;

                    case "timeout":
                        step.Expectation = $"timeout,{Timeout},{TimeoutUnit},vector,{ExpectationValue}{expectationDeviation},";
                        break;

                    case "minimumDuration":
                        step.Expectation = $"mduration,{MinimumDuration},{MinimumDurationUnit},vector,{ExpectationValue}{expectationDeviation},";
                        break;

                    case "both":
                        step.Expectation = $"timeout,{Timeout},{TimeoutUnit},mduration,{MinimumDuration},{MinimumDurationUnit},vector,{ExpectationValue}{expectationDeviation},";
                        break;

                    case "time":
                        step.Expectation = $"timeout,{Timeout},{TimeoutUnit},vector,{ExpectationValue}{expectationDeviation},";
                        break;
                }

                if (PollingCycleChecked)
                {
                    // The polling suffix has the same format as in ApplayNumericContext.
                    step.Expectation += $"..{PollingCycle},{PollingCycleUnit}...";
                }
            }
            else
            {
                step.Expectation = string.Empty;
            }
        }
    }

    /// <summary>
    /// 打开期望编辑子弹窗编辑某个单链路期望值单元格。
    /// </summary>
    public void EditExpectedValueCell(ExpectedValueCell cell)
    {
        // Cells are editable only in single mode. A null cell or any other mode returns without
        // opening a dialog.
        if (cell is null || !IsSingleExpectation)
        {
            return;
        }

        var dialog = CreateComparisonEditDialog();
        dialog.LoadFromCell(cell);

        // Wait blocks the calling thread until the dialog task completes. Only an OK result writes
        // the edits back into the cell; any other result leaves the cell as it was.
        dialog.ShowDialogAsync().Wait();
        if (dialog.DialogResult == MessageBoxResult.OK)
        {
            dialog.SaveToCell(cell);
        }
    }

    /// <summary>
    /// 选中指定的期望值单元格。
    /// </summary>
    public bool SelectExpectedValueCell(ExpectedValueCell cell)
    {
        if (cell is null || !IsSingleExpectation)
        {
            return false;
        }

        // Afterwards, only the reference-equal cell is selected; if the cell is not in
        // ExpectedValues, every cell ends up deselected. The return value is the cell's state
        // before the call, so passing an already selected cell returns true.
        var wasSelected = cell.IsSelected;
        foreach (var candidate in ExpectedValues)
        {
            candidate.IsSelected = ReferenceEquals(candidate, cell);
        }

        return wasSelected;
    }

    /// <summary>
    /// 编辑并应用通用期望的比较设置。
    /// </summary>
    public void EditCommonExpectation()
    {
        var dialog = CreateComparisonEditDialog();
        // Empty fields are replaced by the same defaults used for new cells, so the dialog never
        // opens with a blank symbol, value or deviation type.
        dialog.ExpectationSymbol = string.IsNullOrEmpty(ExpectationSymbol) ? "==" : ExpectationSymbol;
        dialog.ExpectationValue = string.IsNullOrEmpty(ExpectationValue) ? "0x0" : ExpectationValue;
        dialog.DeviationType = string.IsNullOrEmpty(DeviationType) ? Deviations[0] : DeviationType;
        dialog.DeviationValue = DeviationValue;

        dialog.ShowDialogAsync().Wait();
        // Only an OK result copies the four values back. They then feed ApplyVectorContext when
        // FetchStep runs.
        if (dialog.DialogResult == MessageBoxResult.OK)
        {
            ExpectationSymbol = dialog.ExpectationSymbol;
            ExpectationValue = dialog.ExpectationValue;
            DeviationType = dialog.DeviationType;
            DeviationValue = dialog.DeviationValue;
        }
    }

    /// <summary>
    /// 根据列数重建期望值单元格集合。
    /// </summary>
    private void RebuildExpectations()
    {
        // Goes through the setter, so even the null case ends with a non-null, renumbered
        // collection.
        if (ExpectedValues is null)
        {
            ExpectedValues = new ObservableCollection<ExpectedValueCell>();
        }

        // New cells take the current count as their index. With 2 cells and 4 columns, cells 2 and
        // 3 are appended.
        while (ExpectedValues.Count < ColumnsCount)
        {
            ExpectedValues.Add(CreateDefaultExpectedCell(ExpectedValues.Count));
        }

        while (ExpectedValues.Count > ColumnsCount)
        {
            // Removal is from the end, so edits made to the leading columns survive a shrink.
            ExpectedValues.RemoveAt(ExpectedValues.Count - 1);
        }

        // Renumbering after the resize keeps each Index equal to the cell's position, even for
        // cells loaded with other indexes.
        ReindexExpectedValues();
    }

    /// <summary>
    /// 重新设置期望值单元格的顺序索引。
    /// </summary>
    private void ReindexExpectedValues()
    {
        if (ExpectedValues is null)
        {
            return;
        }

        for (var i = 0; i < ExpectedValues.Count; i++)
        {
            // Index is overwritten with the list position; any loaded value is discarded.
            ExpectedValues[i].Index = i;
        }
    }

    private ExpectedValueCell CreateDefaultExpectedCell(int index)
    {
        // These defaults match the fallbacks in SetBaseContext and EditCommonExpectation: "==",
        // "0x0" and "none".
        return new ExpectedValueCell
        {
            Index = index,
            ExpectationSymbol = "==",
            ExpectationValue = "0x0",
            DeviationType = Deviations[0],
            DeviationValue = "0",
        };
    }

    /// <summary>
    /// 创建共享的比较编辑弹窗视图模型。
    /// </summary>
    private ComparisonEditViewModel CreateComparisonEditDialog()
    {
        // The dialog receives the same Variables and Deviations instances held here, plus the
        // current metadata.
        return new ComparisonEditViewModel
        {
            DataType = GetCurrentVariableDataType(),
            MetaData = MetaData,
            Variables = Variables,
            Deviations = Deviations
        };
    }

    /// <summary>
    /// 获取当前绑定变量的数据类型。
    /// </summary>
    private string GetCurrentVariableDataType()
    {
        // For vector steps the type comes from the mapping label's VariableInfo, not from the
        // step's variable. A null or blank type is returned as it is.
        if (Model?.Content is VectorSignalStepModel vectorModel
            && vectorModel.MappingLabel?.Content is VariableInfo labelModel)
        {
            var dataType = labelModel.DataType;
            if (string.IsNullOrWhiteSpace(dataType))
            {
                return dataType;
            }

            if (dataType.EndsWith(" vector", System.StringComparison.OrdinalIgnoreCase))
            {
                // A trailing " vector" is removed case-insensitively, so "REAL vector" gives
                // "REAL".
                return dataType[..^" vector".Length].Trim();
            }

            return dataType;
        }

        // Non-vector steps, and vector steps whose label carries no VariableInfo, fall back to
        // "DINT".
        return "DINT";
    }

    private void NotifyVectorModesChanged()
    {
        // Both flags are computed from ExpectationType and have no setters, so they must be
        // announced by hand whenever the mode changes.
        NotifyOfPropertyChange(nameof(IsSingleExpectation));
        NotifyOfPropertyChange(nameof(IsCommonExpectation));
    }
}
