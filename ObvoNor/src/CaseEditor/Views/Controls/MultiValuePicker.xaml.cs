/*
 * Lets the user build a set of distinct values from an option list, kept in the bindable Value
 * string as one joined text. Any change to ItemsSource, Value or either member path runs Refresh.
 * Refresh reads each source item by reflection into an OptionItem, parses Value into ordered
 * distinct entries, and splits the options into SelectedItems and AvailableItems. The add and
 * remove handlers never edit those collections directly; they rewrite Value, and its change
 * callback triggers Refresh again. Values that match no option still appear as selected, shown by
 * their own text.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace ObvoNor.Modules.CaseEditor.Views.Controls
{
    public partial class MultiValuePicker : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// All four dependency properties share OnPickerPropertyChanged, so changing any one of
        /// them rebuilds both lists.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(a.jp.eed(), typeof(IEnumerable), typeof(MultiValuePicker),
                new PropertyMetadata(null, OnPickerPropertyChanged));

        /// <summary>
        /// Binds two-way by default, so a Value rewritten by the add or remove handlers flows back
        /// to the bound source.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(a.jp.dpi(), typeof(string), typeof(MultiValuePicker),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnPickerPropertyChanged));

        public static readonly DependencyProperty DisplayMemberPathProperty =
            DependencyProperty.Register(a.jp.eee(), typeof(string), typeof(MultiValuePicker),
                new PropertyMetadata(a.jp.dls(), OnPickerPropertyChanged));

        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register(a.jp.eef(), typeof(string), typeof(MultiValuePicker),
                new PropertyMetadata(a.jp.dxb(), OnPickerPropertyChanged));

        private readonly ObservableCollection<OptionItem> _selectedItems = new ObservableCollection<OptionItem>();
        private readonly ObservableCollection<OptionItem> _availableItems = new ObservableCollection<OptionItem>();
        private OptionItem _selectedAvailableItem;
        /// <summary>
        /// Set only while Refresh repopulates the collections; Refresh returns at once while it is
        /// set.
        /// </summary>
        private bool _isRefreshing;

        public MultiValuePicker()
        {
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public string Value
        {
            // A null stored value reads as empty.
            get => (string)(GetValue(ValueProperty) ?? string.Empty);
            set => SetValue(ValueProperty, value);
        }

        public string DisplayMemberPath
        {
            get => (string)(GetValue(DisplayMemberPathProperty) ?? a.jp.dls());
            set => SetValue(DisplayMemberPathProperty, value);
        }

        public string ValueMemberPath
        {
            get => (string)(GetValue(ValueMemberPathProperty) ?? a.jp.dxb());
            set => SetValue(ValueMemberPathProperty, value);
        }

        public ObservableCollection<OptionItem> SelectedItems => _selectedItems;

        public ObservableCollection<OptionItem> AvailableItems => _availableItems;

        public OptionItem SelectedAvailableItem
        {
            get => _selectedAvailableItem;
            set
            {
                // The check compares references, not Value, so the fresh instance that Refresh
                // assigns still counts as a change and raises both notifications.
                if (ReferenceEquals(_selectedAvailableItem, value))
                {
                    return;
                }

                _selectedAvailableItem = value;
                OnPropertyChanged(a.jp.edy());
                OnPropertyChanged(a.jp.edz());
            }
        }

        public bool HasSelectedItems => SelectedItems.Count > 0;

        public bool CanAdd => SelectedAvailableItem != null;

        private static void OnPickerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is MultiValuePicker picker)
            {
                picker.Refresh();
            }
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            // Appends the highlighted option's value unless it is already present; the lists
            // update only through the Value change and the Refresh it causes.
            if (SelectedAvailableItem == null)
            {
                return;
            }

            var values = ParseValues(Value);
            if (!values.Contains(SelectedAvailableItem.Value, System.StringComparer.Ordinal))
            {
                values.Add(SelectedAvailableItem.Value);
            }

            SetValues(values);
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            // Each remove button carries the value to drop in its Tag; a non-button sender or a
            // missing or blank tag does nothing.
            if (!(sender is Button button)
                || !(button.Tag as string is { } value)
                || string.IsNullOrWhiteSpace(value))
            {
                return;
            }

            // Drops every ordinal match, so values that differ only in case stay distinct.
            var values = ParseValues(Value)
                .Where(item => !string.Equals(item, value, System.StringComparison.Ordinal))
                .ToList();

            SetValues(values);
        }

        private void Refresh()
        {
            // Rebuilds both lists from ItemsSource and Value; the guard stops the notifications
            // raised during the rebuild from starting a nested refresh.
            if (_isRefreshing)
            {
                return;
            }

            var options = BuildOptions();
            var values = ParseValues(Value);
            // Selected items follow the order of Value, not of ItemsSource.
            var runtimeSelected = ResolveSelected(options, values);
            var valueSet = new HashSet<string>(runtimeSelected.Select(item => item.Value), System.StringComparer.Ordinal);
            // For example, options A, B, C with Value "B,X" give selected B and X and available A
            // and C.
            var available = options.Where(item => !valueSet.Contains(item.Value)).ToList();

            _isRefreshing = true;
            try
            {
                ReplaceItems(SelectedItems, runtimeSelected);
                ReplaceItems(AvailableItems, available);
                // Restores the highlight by value in the rebuilt list; if that value was just
                // added it is no longer available, so the highlight becomes null and CanAdd turns
                // false.
                SelectedAvailableItem = _selectedAvailableItem == null
                    ? null
                    : AvailableItems.FirstOrDefault(item => string.Equals(item.Value, this._selectedAvailableItem.Value, System.StringComparison.Ordinal));
            }
            finally
            {
                _isRefreshing = false;
            }

            // Raised after the guard is cleared, once per completed refresh.
            OnPropertyChanged(a.jp.eea());
        }

        private void SetValues(IEnumerable<string> values)
        {
            // Drops blank entries and ordinal duplicates before joining; assigning Value fires the
            // property callback and thus Refresh.
            var normalized = values
                .Where(item => !string.IsNullOrWhiteSpace(item))
                .Distinct(System.StringComparer.Ordinal)
                .ToList();

            Value = string.Join(a.jp.eeb(), normalized);
        }

        private List<OptionItem> BuildOptions()
        {
            // Items whose value path resolves to null or blank are skipped, and a later item
            // repeating an earlier value is skipped, so the first occurrence wins.
            var result = new List<OptionItem>();
            var seenValues = new HashSet<string>(System.StringComparer.Ordinal);

            // A null ItemsSource is treated as an empty list.
            foreach (var item in ItemsSource ?? System.Array.Empty<object>())
            {
                var value = ReadMember(item, ValueMemberPath);
                if (string.IsNullOrWhiteSpace(value) || !seenValues.Add(value))
                {
                    continue;
                }

                // Display falls back to the value when the display path resolves to null.
                result.Add(new OptionItem
                {
                    SourceItem = item,
                    Value = value,
                    Display = ReadMember(item, DisplayMemberPath) ?? value
                });
            }

            return result;
        }

        private static List<OptionItem> ResolveSelected(IEnumerable<OptionItem> sourceOptions, IEnumerable<string> values)
        {
            // ToDictionary throws on duplicate keys; BuildOptions has already removed duplicates,
            // so none reach this call.
            var lookup = sourceOptions.ToDictionary(item => item.Value, System.StringComparer.Ordinal);
            var result = new List<OptionItem>();
            foreach (var value in values)
            {
                if (lookup.TryGetValue(value, out var item))
                {
                    // Cloned so the selected list holds instances separate from those left in
                    // AvailableItems.
                    result.Add(item.Clone());
                    continue;
                }

                // A value with no matching option still shows, using the raw value as its text and
                // no source item.
                result.Add(new OptionItem
                {
                    Value = value,
                    Display = value
                });
            }

            return result;
        }

        /// <summary>
        /// Splits on commas, trims and removes blanks and duplicates; for example " a, b,,a "
        /// yields "a" and "b".
        /// </summary>
        private static List<string> ParseValues(string value)
        {
            return (value ?? string.Empty)
                .Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)
                .Select(item => item.Trim())
                .Where(item => !string.IsNullOrWhiteSpace(item))
                .Distinct(System.StringComparer.Ordinal)
                .ToList();
        }

        /// <summary>
        /// Clear then add raises one reset notification followed by one add per item, rather than a
        /// minimal change set.
        /// </summary>
        private static void ReplaceItems(ObservableCollection<OptionItem> target, IEnumerable<OptionItem> source)
        {
            target.Clear();
            foreach (var item in source)
            {
                target.Add(item);
            }
        }

        /// <summary>
        /// Walks a dotted path, so "Owner.Name" reads the Owner property and then Name on its
        /// result; a null item or blank path gives null.
        /// </summary>
        private static string ReadMember(object item, string memberPath)
        {
            if (item == null || string.IsNullOrWhiteSpace(memberPath))
            {
                return null;
            }

            object current = item;
            foreach (var segment in memberPath.Split('.', System.StringSplitOptions.RemoveEmptyEntries))
            {
                if (current == null)
                {
                    return null;
                }

                // GetProperty looks up a public property by exact name; a missing property yields
                // null, which makes the next segment return null, or the final result null.
                current = current.GetType().GetProperty(segment)?.GetValue(current);
            }

            // The final value is turned into text with ToString, so non-string members can serve
            // as value or display.
            return current?.ToString();
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// One option: the source object it came from, the value written into Value and the text
        /// shown.
        /// </summary>
        public class OptionItem
        {
            private string _value = string.Empty;
            private string _display = string.Empty;
            public object SourceItem { get; set; }

            public string Value
            {
                get => _value;
                set => _value = value;
            }

            public string Display
            {
                get => _display;
                set => _display = value;
            }

            /// <summary>
            /// Shallow copy: the clone shares the same SourceItem reference.
            /// </summary>
            public OptionItem Clone()
            {
                return new OptionItem
                {
                    SourceItem = SourceItem,
                    Value = Value,
                    Display = Display
                };
            }
        }
    }
}
