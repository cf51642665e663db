/*
 * Attached behavior that validates an expression string on an element and publishes the outcome in
 * the Result attached property. Changes to Mode, Expression, DataType or MetaData enter
 * OnValidationPropertyChanged; before the element is loaded it only hooks Loaded, whose handler
 * runs the first check. Once loaded, the first check runs at once while Result is still null, and
 * later changes are debounced through a per-element DispatcherTimer kept in a private attached
 * property. EvaluateExpression either applies a simple emptiness check or calls
 * ExpressionValidator with variables drawn from the metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ObvoNor.Modules.Builtin.Extensions.Expression;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Framework.Controls;

/// <summary>
///     延迟触发表达式校验的附加行为
/// </summary>
public static class DelayedExpressionValidation
{
    #region 常量

    /// <summary>
    ///     默认校验延迟（毫秒）
    /// </summary>
    private const int DefaultDelayMilliseconds = 300;

    #endregion

    #region 公共附加属性

    /// <summary>
    ///     表达式类型（MCU 或 AP）
    /// </summary>
    public static readonly DependencyProperty ModeProperty =
        DependencyProperty.RegisterAttached("Mode",
                                            typeof(string),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(ExpressionType.AP,
                                                                 OnValidationPropertyChanged));

    /// <summary>
    ///     待校验的表达式文本
    /// </summary>
    public static readonly DependencyProperty ExpressionProperty =
        DependencyProperty.RegisterAttached("Expression",
                                            typeof(string),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(null, OnValidationPropertyChanged));

    /// <summary>
    ///     参数数据类型
    /// </summary>
    public static readonly DependencyProperty DataTypeProperty =
        DependencyProperty.RegisterAttached("DataType",
                                            typeof(string),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(null, OnValidationPropertyChanged));

    /// <summary>
    ///     运行时元数据，用于提供事件表达式的变量上下文
    /// </summary>
    public static readonly DependencyProperty MetaDataProperty =
        DependencyProperty.RegisterAttached("MetaData",
                                            typeof(object),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(null, OnValidationPropertyChanged));

    /// <summary>
    ///     校验触发延迟（毫秒）
    /// </summary>
    public static readonly DependencyProperty DelayProperty =
        DependencyProperty.RegisterAttached("Delay",
                                            typeof(int),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(DefaultDelayMilliseconds));

    /// <summary>
    ///     校验结果输出
    /// </summary>
    public static readonly DependencyProperty ResultProperty =
        DependencyProperty.RegisterAttached("Result",
                                            typeof(object),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(null));

    #endregion

    #region 内部辅助属性

    /// <summary>
    ///     存储防抖计时器的附加属性
    /// </summary>
    private static readonly DependencyProperty DebounceTimerProperty =
        DependencyProperty.RegisterAttached("DebounceTimer",
                                            typeof(DispatcherTimer),
                                            typeof(DelayedExpressionValidation));

    /// <summary>
    ///     标记是否已经挂接 Loaded 事件
    /// </summary>
    private static readonly DependencyProperty LoadedSubscribedProperty =
        DependencyProperty.RegisterAttached("LoadedSubscribed",
                                            typeof(bool),
                                            typeof(DelayedExpressionValidation),
                                            new PropertyMetadata(false));

    #endregion

    #region 类成员变量

    /// <summary>
    ///     DataType 集合，用于跳过对非表达式参数的校验
    /// </summary>
    private static readonly HashSet<string> SkipDataTypes =
        new(StringComparer.OrdinalIgnoreCase)
        {
            DataType.U8, DataType.I8,
            DataType.U16, DataType.I16,
            DataType.U32, DataType.I32,
            DataType.U64, DataType.I64,
            DataType.Float, DataType.Double,
            DataType.Bool, DataType.Enum,
            DataType.String, DataType.Ptr,
            DataType.Registry
        };

    #endregion

    #region 方法声明

    /// <summary>
    ///     设置附加属性 <see cref="ModeProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetMode(DependencyObject element, string value)
    {
        // Mode is compared ordinally with ExpressionType.MCU in EvaluateExpression, so the case
        // must match exactly.
        element.SetValue(ModeProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="ModeProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static string GetMode(DependencyObject element)
    {
        return (string)element.GetValue(ModeProperty);
    }

    /// <summary>
    ///     设置附加属性 <see cref="ExpressionProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetExpression(DependencyObject element, string value)
    {
        element.SetValue(ExpressionProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="ExpressionProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static string GetExpression(DependencyObject element)
    {
        return (string)element.GetValue(ExpressionProperty);
    }

    /// <summary>
    ///     设置附加属性 <see cref="DataTypeProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetDataType(DependencyObject element, string value)
    {
        element.SetValue(DataTypeProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="DataTypeProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static string GetDataType(DependencyObject element)
    {
        return (string)element.GetValue(DataTypeProperty);
    }

    /// <summary>
    ///     设置附加属性 <see cref="MetaDataProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetMetaData(DependencyObject element, object value)
    {
        element.SetValue(MetaDataProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="MetaDataProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static object GetMetaData(DependencyObject element)
    {
        // Any object is accepted, but only a MetaDataModel supplies variables; anything else
        // validates with none.
        return element.GetValue(MetaDataProperty);
    }

    /// <summary>
    ///     设置附加属性 <see cref="DelayProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetDelay(DependencyObject element, int value)
    {
        // Delay has no change callback, so a new delay only affects the next change of a watched
        // property.
        element.SetValue(DelayProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="DelayProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static int GetDelay(DependencyObject element)
    {
        return (int)element.GetValue(DelayProperty);
    }

    /// <summary>
    ///     设置附加属性 <see cref="ResultProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <param name="value"></param>
    public static void SetResult(DependencyObject element, object value)
    {
        // Unlike the private overload, this replaces any binding on Result because it uses
        // SetValue.
        element.SetValue(ResultProperty, value);
    }

    /// <summary>
    ///     获取附加属性 <see cref="ResultProperty" />
    /// </summary>
    /// <param name="element"></param>
    /// <returns></returns>
    public static object GetResult(DependencyObject element)
    {
        return element.GetValue(ResultProperty);
    }

    #endregion

    #region 用户输入

    /// <summary>
    ///     基础属性变更入口，当表达式或相关上下文变动时触发校验
    /// </summary>
    /// <param name="d"></param>
    /// <param name="args"></param>
    private static void OnValidationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
    {
        // The attached properties can sit on any DependencyObject, but only a FrameworkElement has
        // Loaded and a Dispatcher, so others are ignored.
        if (d is not FrameworkElement element)
        {
            return;
        }

        // Before loading, no validation runs; several properties set before load still hook Loaded
        // only once.
        if (element.IsLoaded == false)
        {
            EnsureLoadedHookup(element);
            return;
        }

        // A null Result means no check has run yet, so the first one runs without delay.
        if (element.GetValue(ResultProperty) == null)
        {
            SetResult(element, EvaluateExpression(element));
            return;
        }

        // Zero or negative delay validates synchronously and stops a timer still pending from an
        // earlier change.
        int delayMs = GetDelay(element);
        if (delayMs <= 0)
        {
            CancelPendingValidation(element);
            SetResult(element, EvaluateExpression(element));
            return;
        }

        // Restarting the timer debounces: with Delay 300 and changes at 0, 100 and 250 ms, only
        // one check runs, no earlier than 550 ms.
        DispatcherTimer timer = GetOrCreateTimer(element);
        timer.Stop();
        timer.Interval = TimeSpan.FromMilliseconds(delayMs);
        timer.Start();
    }

    #endregion

    #region 内部辅助方法

    /// <summary>
    ///     保证元素加载后仍会完成首次校验
    /// </summary>
    private static void EnsureLoadedHookup(FrameworkElement element)
    {
        // The flag is stored on the element so each element subscribes at most once.
        if ((bool)element.GetValue(LoadedSubscribedProperty))
        {
            return;
        }

        // The flag is set before subscribing, so later changes before load return early.
        element.SetValue(LoadedSubscribedProperty, true);
        element.Loaded += OnElementLoaded;
    }

    /// <summary>
    /// Runs once per hookup: it unsubscribes and clears the flag, so an element that unloads and
    /// changes again gets a new hookup.
    /// </summary>
    private static void OnElementLoaded(object sender, RoutedEventArgs e)
    {
        if (sender is not FrameworkElement element)
        {
            return;
        }

        // Removing the handler first keeps repeated Loaded events from validating again.
        element.Loaded -= OnElementLoaded;
        element.SetValue(LoadedSubscribedProperty, false);
        SetResult(element, EvaluateExpression(element));
    }

    /// <summary>
    /// Only stops a timer if one was created; a stopped timer ticks no more.
    /// </summary>
    private static void CancelPendingValidation(FrameworkElement element)
    {
        if (element.GetValue(DebounceTimerProperty) is DispatcherTimer timer)
        {
            timer.Stop();
        }
    }

    /// <summary>
    ///     在延迟时间后执行表达式校验
    /// </summary>
    private static DispatcherTimer GetOrCreateTimer(FrameworkElement element)
    {
        // One timer per element, reused for every later change.
        if (element.GetValue(DebounceTimerProperty) is DispatcherTimer existing)
        {
            return existing;
        }

        // Background priority runs the tick only after higher-priority input and rendering work on
        // that dispatcher.
        var timer = new DispatcherTimer(DispatcherPriority.Background, element.Dispatcher);
        // The tick stops the timer so each restart validates once, then writes the result.
        timer.Tick += (_, _) =>
        {
            timer.Stop();
            SetResult(element, EvaluateExpression(element));
        };

        // Kept in an attached property so later changes can restart this timer.
        element.SetValue(DebounceTimerProperty, timer);
        return timer;
    }

    /// <summary>
    ///     写入校验结果，驱动外部可视化
    /// </summary>
    private static void SetResult(FrameworkElement element, ValidationResult result)
    {
        // SetCurrentValue keeps a binding on Result, so the bound target still receives results;
        // calls with a FrameworkElement and a ValidationResult pick this overload over the public
        // one.
        element.SetCurrentValue(ResultProperty, result);
    }

    /// <summary>
    ///     根据附加属性组织参数并调用表达式校验器
    /// </summary>
    private static ValidationResult EvaluateExpression(DependencyObject element)
    {
        string expressionText = GetExpression(element);
        MetaDataModel? meta = GetMetaData(element) as MetaDataModel;
        // MCU mode with a data type outside SkipDataTypes only checks that the text is not empty;
        // AP mode, any other mode, or an MCU data type in the set goes to the full validator.
        if (string.Equals(GetMode(element), ExpressionType.MCU, StringComparison.Ordinal))
        {
            string dataType = GetDataType(element);
            if (SkipDataTypes.Contains(dataType) == false)
            {
                if (string.IsNullOrEmpty(expressionText) == false)
                {
                    return ValidationResult.Success();
                }

                // Empty or null text fails with the message "表达式不能为空" (the expression cannot be
                // empty) and a 0 passed with it.
                return ValidationResult.Failure("表达式不能为空", 0);
            }
        }

        // The variables are handed to ExpressionValidator as the names known to the expression.
        return ExpressionValidator.VaildExpression(expressionText, GetValidationVariables(meta));
    }

    /// <summary>
    ///     从元数据的变量集合中提取变量信息
    /// </summary>
    private static IEnumerable<VariableInfo> GetValidationVariables(MetaDataModel? meta)
    {
        // Missing metadata or a null variable list gives an empty sequence; items whose Content is
        // not a VariableInfo are dropped.
        return meta?.Variables?
                   .Select(item => item.Content)
                   .OfType<VariableInfo>()
               ?? Array.Empty<VariableInfo>();
    }

    #endregion
}
