/*
 * A dialog view model for editing an API-call step. Setting Model copies the step's ApiStepModel
 * into bindable properties, using cloned arguments, so the dialog edits copies. FetchStep then
 * writes the values back and rebuilds the step's Parameter, Value and Expectation display strings.
 * Symbols and Deviations supply the choice lists. FetchStep reads Arguments by the step's own
 * argument positions, so it expects Arguments to have been loaded from that same step through
 * Model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels;

/// <summary>
///     阶跃编辑
/// </summary>
[Export(typeof(IFuncDialog))]
public class ApiEditViewModel : DialogPage, IFuncDialog
{
    /// <summary>
    /// The first entry, "==", is also the symbol SyncStepToMenu uses when a step has an empty
    /// symbol.
    /// </summary>
    private readonly List<string> _symbols = ["==", ">=", "<=", "!=", ">", "<"];
    private readonly List<string> _deviations = ["绝对偏差", "相对偏差"];

    public string Key => Strings.FuncTipApi;

    private StepTreeItem _model;

    public StepTreeItem Model
    {
        get => _model;
        set
        {
            _model = value;
            // The bound fields are filled before the Model change notification, so anything
            // reacting to Model already sees the step's values.
            SyncStepToMenu(value);
            NotifyOfPropertyChange(nameof(Model));
        }
    }

    /// <summary>
    ///     符号
    /// </summary>
    public List<string> Symbols => _symbols;

    /// <summary>
    ///     偏差
    /// </summary>
    public List<string> Deviations => _deviations;

    private string _text;

    public string Text
    {
        get => _text;
        set => Set(ref _text, value);
    }

    private ObservableCollection<ArgumentInfo> _arguments = [];

    public ObservableCollection<ArgumentInfo> Arguments
    {
        get => _arguments;
        set => Set(ref _arguments, value);
    }

    private bool _valueEnabled;

    public bool ValueEnabled
    {
        get => _valueEnabled;
        set => Set(ref _valueEnabled, value);
    }

    private string _variableName;

    public string VariableName
    {
        get => _variableName;
        set => Set(ref _variableName, value);
    }

    private bool _expectationEnabled;

    public bool ExpectationEnabled
    {
        get => _expectationEnabled;
        set => Set(ref _expectationEnabled, value);
    }

    private string _expectationSymbol;

    public string ExpectationSymbol
    {
        get => _expectationSymbol;
        set => Set(ref _expectationSymbol, value);
    }

    private double _expectationValue;

    public double ExpectationValue
    {
        get => _expectationValue;
        set => Set(ref _expectationValue, value);
    }

    private bool _argumentDefaultValueChagned;

    /// <summary>
    /// 默认参数的值是否被修改
    /// </summary>
    public bool ArgumentDefaultValueChagned
    {
        get => _argumentDefaultValueChagned;
        set
        {
            _argumentDefaultValueChagned = value;
            NotifyOfPropertyChange(nameof(ArgumentDefaultValueChagned));
        }
    }

    private object _metaData;

    public object MetaData
    {
        get => _metaData;
        set => _metaData = value;
    }

    public ApiEditViewModel()
    {
        DisplayName = Key;
        Settings = new Dictionary<string, object>
        {
            { "Height", 600 },
            { "Width", 500 },
            { "Title", Resources.TitleMiniApi }
        };
    }

    /// <summary>
    /// Writes back only when the content is an ApiStepModel whose Variable.Content is a
    /// VariableInfo; in every other case the step is left untouched.
    /// </summary>
    public void FetchStep(StepTreeItem step)
    {
        if (step.Content is ApiStepModel apiStepModel)
        {
            if (apiStepModel.Variable.Content is VariableInfo apiVariable)
            {
                apiStepModel.Text = Text;
                // 设置方法参数默认值
                for (int i = 0; i < apiStepModel.Method.Arguments.Count; i++)
                {
                    // Arguments[i] must exist for every index of the step's method arguments,
                    // which holds when Arguments was filled from this same step.
                    apiStepModel.Method.Arguments[i].DefaultValue = Arguments[i].DefaultValue;
                }

                apiStepModel.ValueEnabled = ValueEnabled;
                apiStepModel.Variable.Text = VariableName;

                apiStepModel.ExpectationEnabled = ExpectationEnabled;
                apiStepModel.ExpectationSymbol = ExpectationSymbol;
                apiStepModel.ExpectationValue = ExpectationValue;

                // Runs after Variable.Text is assigned, so the VariableInfo name matches the
                // edited variable name.
                apiVariable.Name = apiStepModel.Variable.Text;
                apiStepModel.Name = step.Id;
                step.Text = apiStepModel.Method.Name;
                // Cleared first so that calling FetchStep again rebuilds the text instead of
                // appending to the old one.
                apiStepModel.Parameter = string.Empty;
                if (apiStepModel.Method.Arguments.Any())
                {
                    for (int i = 0; i < apiStepModel.Method.Arguments.Count; i++)
                    {
                        // Arguments a with default 1 and b with default 2 give "a = 1, b = 2";
                        // only the last argument has no trailing ", ".
                        apiStepModel.Parameter += i == apiStepModel.Method.Arguments.Count - 1
                            ? apiStepModel.Method.Arguments[i].Name + " = " + apiStepModel.Method.Arguments[i].DefaultValue
                            : apiStepModel.Method.Arguments[i].Name + " = " + apiStepModel.Method.Arguments[i].DefaultValue + ", ";
                    }
                }

                if (apiStepModel.ValueEnabled)
                {
                    // When ValueEnabled is false, Value is not cleared and keeps whatever it held
                    // before.
                    apiStepModel.Value = apiStepModel.Variable.Text.ToString();
                }

                if (apiStepModel.ExpectationEnabled)
                {
                    // Symbol ">=" with value 5 gives ">=5", using the double's default string
                    // form.
                    apiStepModel.Expectation = $"{apiStepModel.ExpectationSymbol}{apiStepModel.ExpectationValue}";
                }
            }
        }
    }

    private void SyncStepToMenu(StepTreeItem step)
    {
        if (step.Content is ApiStepModel model)
        {
            Text = model.Text;
            // The same collection instance is reused, so it is cleared first to keep arguments
            // from a previously shown step out of the list.
            Arguments.Clear();

            foreach (var item in model.Method.Arguments)
            {
                // Clones are used so edits in the dialog reach the step only when FetchStep copies
                // each DefaultValue back.
                Arguments.Add(XmlSerialize<ArgumentInfo>.Clone(item));
            }
            ValueEnabled = model.ValueEnabled;
            VariableName = model.Variable.Text;
            ExpectationEnabled = model.ExpectationEnabled;

            // Only an empty string is replaced with "=="; any other stored symbol, null included,
            // passes through unchanged.
            ExpectationSymbol = model.ExpectationSymbol == string.Empty ? "==" : model.ExpectationSymbol;
            ExpectationValue = model.ExpectationValue;
        }
    }
}
