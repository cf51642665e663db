/*
 * Text box that pops up a list of matching variable names while the user types a name after a
 * trigger character (default '$'), and writes the chosen name back into the text. Each text change
 * first mirrors Text into the two-way Value property, then RefreshSuggestions scans back from the
 * caret to the trigger, filters Variables by the typed prefix and opens or closes the popup.
 * Keyboard and mouse handlers move through the list and apply a choice, replacing the span from
 * the trigger to the caret. The _isSyncing flag is shared by the Value callback and the
 * TextChanged handler so that neither writes back into the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace ObvoNor.Framework.Controls;

/// <summary>
///     带变量自动补全功能的文本框
/// </summary>
public class AutoCompleteTextBox : TextBox
{
    #region 依赖属性定义

    /// <summary>
    ///     变量补全的数据源
    /// </summary>
    public static readonly DependencyProperty VariablesProperty =
        DependencyProperty.Register("Variables",
                                    typeof(ObservableCollection<string>),
                                    typeof(AutoCompleteTextBox),
                                    new PropertyMetadata(null));

    /// <summary>
    ///     与文本框同步的值属性
    /// </summary>
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register("Value",
                                    typeof(string),
                                    typeof(AutoCompleteTextBox),
                                    new FrameworkPropertyMetadata(string.Empty,
                                                                  FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                                                  OnValueChanged));

    /// <summary>
    ///     触发补全的起始字符
    /// </summary>
    public static readonly DependencyProperty TriggerCharacterProperty =
        DependencyProperty.Register("TriggerCharacter",
                                    typeof(char),
                                    typeof(AutoCompleteTextBox),
                                    new PropertyMetadata('$'));

    /// <summary>
    ///     是否区分大小写匹配
    /// </summary>
    public static readonly DependencyProperty CaseSensitiveProperty =
        DependencyProperty.Register("CaseSensitive",
                                    typeof(bool),
                                    typeof(AutoCompleteTextBox),
                                    new PropertyMetadata(false));

    /// <summary>
    ///     补全列表的最大高度
    /// </summary>
    public static readonly DependencyProperty MaxDropDownHeightProperty =
        DependencyProperty.Register("MaxDropDownHeight",
                                    typeof(double),
                                    typeof(AutoCompleteTextBox),
                                    new PropertyMetadata(150d,
                                                         OnMaxDropDownHeightChanged));

    #endregion

    #region 属性定义

    /// <summary>
    ///     变量补全数据源
    /// </summary>
    public ObservableCollection<string> Variables
    {
        get => (ObservableCollection<string>)GetValue(VariablesProperty);
        set => SetValue(VariablesProperty, value);
    }

    /// <summary>
    ///     与文本框双向同步的值
    /// </summary>
    public string Value
    {
        get => (string)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    /// <summary>
    ///     触发补全菜单的前缀字符
    /// </summary>
    public char TriggerCharacter
    {
        get => (char)GetValue(TriggerCharacterProperty);
        set => SetValue(TriggerCharacterProperty, value);
    }

    /// <summary>
    ///     是否区分大小写匹配变量名
    /// </summary>
    public bool CaseSensitive
    {
        get => (bool)GetValue(CaseSensitiveProperty);
        set => SetValue(CaseSensitiveProperty, value);
    }

    /// <summary>
    ///     补全列表最大高度
    /// </summary>
    public double MaxDropDownHeight
    {
        get => (double)GetValue(MaxDropDownHeightProperty);
        set => SetValue(MaxDropDownHeightProperty, value);
    }

    #endregion

    #region 字段

    /// <summary>
    /// Popup hosting the suggestion list under the text box; it is opened only by
    /// RefreshSuggestions and closed through ClosePopup.
    /// </summary>
    private readonly Popup _popup;
    /// <summary>
    /// Holds the current suggestions, with the plain name strings as items, and the selection that
    /// Enter or a click applies.
    /// </summary>
    private readonly ListBox _listBox;
    /// <summary>
    /// True while Text and Value are being copied into each other, so the change handler fired by
    /// that copy returns without copying back.
    /// </summary>
    private bool _isSyncing;

    #endregion

    #region 方法声明

    public AutoCompleteTextBox()
    {
        // MaxHeight takes the default of 150 here; later changes arrive through
        // OnMaxDropDownHeightChanged.
        _listBox = new ListBox
        {
            MaxHeight = MaxDropDownHeight,
            MinWidth = 180
        };
        // Preview handler so a click on a row is applied before the ListBox handles the press
        // itself.
        _listBox.PreviewMouseLeftButtonDown += OnSuggestionMouseDown;

        // StaysOpen is true, so the popup does not close by itself when focus or the mouse leaves;
        // Escape, focus loss, unloading and an empty match list close it instead.
        _popup = new Popup
        {
            AllowsTransparency = true,
            Placement = PlacementMode.Bottom,
            PlacementTarget = this,
            StaysOpen = true,
            Child = new Border
            {
                Background = SystemColors.WindowBrush,
                BorderBrush = SystemColors.ActiveBorderBrush,
                BorderThickness = new Thickness(1),
                Child = _listBox
            }
        };

        TextChanged += OnTextChanged;
        PreviewKeyDown += OnPreviewKeyDown;
        LostKeyboardFocus += OnLostKeyboardFocus;
        SizeChanged += OnSizeChanged;
        Unloaded += OnUnloaded;
    }

    /// <summary>
    ///     设置文本框文本
    /// </summary>
    /// <param name="text"></param>
    public void SetText(string text)
    {
        // Setting Text raises TextChanged, which refreshes suggestions; Value is then written
        // explicitly and the caret moved to the end so typing resumes after the new text.
        Text = text ?? string.Empty;
        SetCurrentValue(ValueProperty, Text);
        CaretIndex = Text.Length;
    }

    /// <summary>
    ///     清空文本框文本
    /// </summary>
    public void ClearText()
    {
        SetText(string.Empty);
    }

    #endregion

    #region 属性更改处理

    /// <summary>
    ///     Value 属性变更回调
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var textBox = (AutoCompleteTextBox)d;
        // Set while OnTextChanged is pushing Text into Value, which stops this callback from
        // writing the same text back.
        if (textBox._isSyncing)
        {
            return;
        }

        var newText = e.NewValue as string ?? string.Empty;
        if (textBox.Text == newText)
        {
            return;
        }

        textBox._isSyncing = true;
        textBox.Text = newText;
        // Keeps the caret inside the new text, e.g. caret 10 with new text of length 4 becomes 4.
        textBox.CaretIndex = Math.Min(textBox.CaretIndex, textBox.Text.Length);
        textBox._isSyncing = false;
    }

    /// <summary>
    ///     MaxDropDownHeight 属性变更回调
    /// </summary>
    private static void OnMaxDropDownHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var textBox = (AutoCompleteTextBox)d;
        textBox._listBox.MaxHeight = (double)e.NewValue;
    }

    #endregion

    #region 输入事件处理

    /// <summary>
    ///     文本变更时，刷新补全建议
    /// </summary>
    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // The guard skips this when Text was set from OnValueChanged; UpdateSource pushes the new
        // value to the bound source at once.
        if (_isSyncing == false && Value != Text)
        {
            _isSyncing = true;
            SetCurrentValue(ValueProperty, Text);
            BindingExpression? expression = GetBindingExpression(ValueProperty);
            expression?.UpdateSource();
            _isSyncing = false;
        }

        // Runs even during syncing, so text set through Value also opens or closes the list.
        RefreshSuggestions();
    }

    /// <summary>
    ///     拦截键盘事件，实现补全列表的导航与应用
    /// </summary>
    private void OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // With the list closed, arrow keys, Enter and Escape reach the text box unchanged.
        if (_popup.IsOpen == false)
        {
            return;
        }

        switch (e.Key)
        {
            case Key.Down:
                MoveSelection(1);
                e.Handled = true;
                break;
            case Key.Up:
                MoveSelection(-1);
                e.Handled = true;
                break;
            // Enter is taken only when a row is selected; otherwise it falls through to the text
            // box.
            case Key.Enter when _listBox.SelectedItem != null:
                ApplySelection();
                e.Handled = true;
                break;
            case Key.Escape:
                ClosePopup();
                e.Handled = true;
                break;
        }
    }

    /// <summary>
    ///     失去焦点时收起补全列表
    /// </summary>
    private void OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
    {
        // Queued at Background priority so the focus move finishes first; a click into the list
        // itself then leaves the popup open.
        Dispatcher.BeginInvoke(new Action(RefreshPopupVisibility), DispatcherPriority.Background);
    }

    /// <summary>
    ///     保持补全列表宽度与文本框一致
    /// </summary>
    private void OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        _listBox.MinWidth = Math.Max(ActualWidth, 180);
    }

    /// <summary>
    ///     卸载时收起补全列表
    /// </summary>
    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        ClosePopup();
    }

    /// <summary>
    ///     鼠标点击补全项时直接应用
    /// </summary>
    private void OnSuggestionMouseDown(object sender, MouseButtonEventArgs e)
    {
        // OriginalSource may be text or a border inside the row, so the tree is walked up to the
        // row container, whose DataContext is its item string.
        ListBoxItem? container = FindVisualParent<ListBoxItem>(e.OriginalSource as DependencyObject);
        if (container == null)
        {
            return;
        }

        _listBox.SelectedItem = container.DataContext;
        ApplySelection();
        // Focus returns to the text box so typing can continue after the inserted name.
        Focus();
        e.Handled = true;
    }

    #endregion

    #region 补全逻辑

    /// <summary>
    ///     刷新补全列表
    /// </summary>
    private void RefreshSuggestions()
    {
        // Any caret position outside a trigger segment closes the list.
        if (TryGetTriggeredSegment(out string keyword) == false)
        {
            ClosePopup();
            return;
        }

        List<string> suggestions = BuildSuggestions(keyword);
        if (suggestions.Count == 0)
        {
            ClosePopup();
            return;
        }

        _listBox.ItemsSource = suggestions;
        // The first match is preselected, so Enter can apply it without arrow keys.
        _listBox.SelectedIndex = 0;
        _listBox.MinWidth = Math.Max(ActualWidth, 180);

        if (_popup.IsOpen == false)
        {
            _popup.IsOpen = true;
        }
    }

    /// <summary>
    ///     基于关键字生成补全候选
    /// </summary>
    private List<string> BuildSuggestions(string keyword)
    {
        // Both the prefix test and the duplicate removal follow CaseSensitive.
        StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        StringComparer comparer = CaseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase;
        // Example: Variables "$Temp", "temp", " Time " with keyword "t" and CaseSensitive false
        // normalize to "Temp", "temp", "Time"; all pass the prefix test and "Temp"/"temp" collapse
        // into one entry. An empty keyword, with the caret right after the trigger, matches every
        // name.
        IEnumerable<string> results = (Variables ?? Enumerable.Empty<string>())
                                     .Select(NormalizeVariableName)
                                     .Where(name => !string.IsNullOrWhiteSpace(name))
                                     .Where(name => name.StartsWith(keyword, comparison))
                                     .Distinct(comparer);

        return results.ToList();
    }

    #endregion

    #region 内部工具方法

    /// <summary>
    ///     判定最近触发字符及其之后的待补全片段
    /// </summary>
    private bool TryGetTriggeredSegment(out string keyword)
    {
        keyword = string.Empty;
        string text = Text ?? string.Empty;
        int caret = CaretIndex;

        // A caret at 0 has no character before it to scan.
        if (caret <= 0 || caret > text.Length)
        {
            return false;
        }

        // Example: text "a+$te" with caret 5 checks 'e', 't', then finds '$' at 2 and returns
        // keyword Substring(3, 2) = "te". In "$a b" with caret 4 the space stops the scan and
        // gives false.
        for (int i = caret - 1; i >= 0; i--)
        {
            char current = text[i];
            if (current == TriggerCharacter)
            {
                // A backslash right before the trigger escapes it, so "\$x" gives no suggestions.
                if (i > 0 && text[i - 1] == '\\')
                {
                    return false;
                }

                keyword = text.Substring(i + 1, caret - i - 1);
                return true;
            }

            if (IsBoundaryCharacter(current))
            {
                return false;
            }
        }

        return false;
    }

    /// <summary>
    ///     使用 Delta 上下滚动补全建议
    /// </summary>
    private void MoveSelection(int delta)
    {
        if (_listBox.Items.Count == 0)
        {
            return;
        }

        // Clamped without wrapping: Up on the first row stays at 0, Down from -1 (no selection)
        // goes to 0.
        int index = _listBox.SelectedIndex + delta;
        index = Math.Max(0, Math.Min(index, _listBox.Items.Count - 1));
        _listBox.SelectedIndex = index;
        _listBox.ScrollIntoView(_listBox.SelectedItem);
    }

    /// <summary>
    ///     将选中的补全项写回文本框
    /// </summary>
    private void ApplySelection()
    {
        string selection = _listBox.SelectedItem as string;
        if (selection == null)
        {
            return;
        }

        // Uses the same backward scan as TryGetTriggeredSegment, but returns the trigger position
        // instead of the keyword.
        if (TryGetTriggerAndKeyword(out int startIndex, out int caret) == false)
        {
            return;
        }

        string insertion = $"{TriggerCharacter}{selection}";
        string text = Text ?? string.Empty;
        // Example: "a+$te" with trigger at 2 and caret 5 removes "$te" and inserts "$Temp", giving
        // "a+$Temp" with the caret at 7, just past the name.
        Text = text.Remove(startIndex, caret - startIndex)
                   .Insert(startIndex, insertion);

        CaretIndex = startIndex + insertion.Length;
        ClosePopup();
    }

    /// <summary>
    ///     获取当前触发字符的位置与光标位置
    /// </summary>
    private bool TryGetTriggerAndKeyword(out int triggerIndex, out int caretIndex)
    {
        triggerIndex = -1;
        caretIndex = CaretIndex;
        string text = Text ?? string.Empty;

        if (caretIndex <= 0 || caretIndex > text.Length)
        {
            return false;
        }

        for (int i = caretIndex - 1; i >= 0; i--)
        {
            if (text[i] == TriggerCharacter)
            {
                if (i > 0 && text[i - 1] == '\\')
                {
                    return false;
                }

                triggerIndex = i;
                return true;
            }

            if (IsBoundaryCharacter(text[i]))
            {
                return false;
            }
        }

        return false;
    }

    /// <summary>
    ///     根据焦点状态收起补全列表
    /// </summary>
    private void RefreshPopupVisibility()
    {
        // The list is kept open if focus moved into it or the mouse is over it, as during a click
        // on a row.
        if (_listBox.IsKeyboardFocusWithin == false && _listBox.IsMouseOver == false)
        {
            ClosePopup();
        }
    }

    private void ClosePopup()
    {
        _popup.IsOpen = false;
    }

    /// <summary>
    ///     去除变量两侧的符号字符
    /// </summary>
    private string NormalizeVariableName(string suggestion)
    {
        // Trims and strips one leading trigger, so both "$Temp" and "Temp" list as "Temp"; null
        // becomes an empty string and is then filtered out.
        string text = (suggestion ?? string.Empty).Trim();
        if (text.Length <= 0 || text[0] != TriggerCharacter)
        {
            return text;
        }

        return text.Substring(1);
    }

    /// <summary>
    ///     判断字符是否属于表达式中的无效字符
    /// </summary>
    private static bool IsBoundaryCharacter(char ch)
    {
        if (char.IsWhiteSpace(ch))
        {
            return true;
        }

        // Whitespace, operators, brackets, quotes and punctuation end a variable name; letters,
        // digits, '_', '.' and '\' do not.
        string invalidChars = "()[]{}+-*/^%=!&|<>,?:;\"'";
        return invalidChars.IndexOf(ch) >= 0;
    }

    /// <summary>
    ///     辅助方法，向上查找指定类型的父级控件
    /// </summary>
    private static T? FindVisualParent<T>(DependencyObject? current) where T : DependencyObject
    {
        // The start node itself is checked first; walking ends with null at the root.
        while (current != null)
        {
            if (current is T result)
            {
                return result;
            }

            current = VisualTreeHelper.GetParent(current);
        }

        return null;
    }
}

#endregion
