/*
 * Edits one port step: it loads signals from a system-variable JSON folder into a tree shown in
 * the shared explorer, lets the user drag signal leaves onto a pin grid, and stores the editor
 * fields plus the pins as one text argument on the step. Assigning Model resets every field,
 * parses the step's second argument, and rebuilds the pins by matching their ids against the
 * current signal tree, so RefreshSignalTree must have filled that tree first or no pins come back.
 * FetchStep works the other way: it serializes the fields and pins into the step and sets its
 * display text. _pinNodes, _signalInfoTree and _userDefinedItems are shared by the tree building,
 * the drag-drop, the search and the argument round trip.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows;
using Solbevex.Controls.HandyControl.Data;
using ObvoNor.Framework.Utilities;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.UI.Xaml.TreeGrid;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Core;
using ObvoNor.Extensions.Explorers.Signal;
using ObvoNor.Modules.Builtin.Views;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Signal;
using ObvoNor.Modules.Explorers.Signal.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Builtin.ViewModels;

/// <summary>
/// Exported through MEF as an IFuncDialog, so the host finds the dialog by that contract and builds
/// it through the importing constructor below.
/// </summary>
[Export(typeof(IFuncDialog))]
public class EesPortEditViewModel : DialogPage, IFuncDialog
{
    /// <summary>
    /// Step currently being edited; only replaced through the Model setter, which also reloads the
    /// editor from it.
    /// </summary>
    private StepTreeItem _model = new StepTreeItem();
    
    /// <summary>
    /// Full signal tree built by BuildTree; it is the source for search filtering and for looking
    /// up pins restored from an argument, and RefreshSignalTree replaces it with a new instance.
    /// </summary>
    private SignalTree _signalInfoTree = new SignalTree();

    /// <summary>
    /// Reused holder for search results; its children are cleared and refilled on each non-blank
    /// search.
    /// </summary>
    private SignalTree _filteredSignalTree;

    private ExplorerViewModel _explorer;

    /// <summary>
    /// Pins chosen for the step; the drop handler only admits ids whose second dot-separated
    /// segment matches the first pin's.
    /// </summary>
    private ObservableCollection<TreeItemBase> _pinNodes;

    /// <summary>
    /// Entries taken from slot-indexed system-variable folders; Text holds the variable name and
    /// Content holds the slot index as a string.
    /// </summary>
    private ObservableCollection<TreeItemBase> _userDefinedItems;
    
    private string _selectedErrorType = Captions.EesPortEdit_NoneErrorType;

    private string _selectedTimeOption = Captions.EesPortEdit_TimeUnTrigger;

    private string _selectedPotential = Captions.EesPortEdit_DefaultPotentialCommon;

    /// <summary>
    /// Last folder passed to RefreshSignalTree, kept so a later refresh without an argument reloads
    /// the same folder.
    /// </summary>
    private string _sysVarJsonPath;

    /// <summary>
    /// Guards RefreshSignalTree against running again while a rebuild is in progress.
    /// </summary>
    private bool _isUpdatingTreeFilter;

    /// <summary>
    /// Null means the value is unset; BuildPinsArgument then leaves its segment out of the
    /// argument.
    /// </summary>
    private double? _resistor;

    private double? _duration;

    private double? _dutyCycle;

    private double? _frequency;

    private TreeItemBase _selectedUserDefined;

    public string Key => Captions.EesPortEdit_Title;

    public StepTreeItem Model
    {
        get => _model;
        set
        {
            // Reset comes first so values from the previous step never survive into a step whose
            // argument lacks those keys.
            ResetEditor();

            if (value.Content is EesPortStepModel model && TryGetPinsArgument(model, out var pinsArgument))
            {
                ApplyPinsArgument(pinsArgument);
            }

            // The field is assigned last, so change notification for Model fires only after the
            // fields and pins have been filled.
            Set(ref _model, value);
        }
    }

    public object MetaData { get; set; } = new();

    public ExplorerViewModel Explorer
    {
        get => _explorer;
        set => Set(ref _explorer, value);
    }

    public ObservableCollection<TreeItemBase> Pins
    {
        get => _pinNodes;
        set => Set(ref _pinNodes, value);
    }

    /// <summary>
    /// ApplyPinsArgument accepts a stored error type or time option only when it appears in these
    /// lists.
    /// </summary>
    public ObservableCollection<string> ErrorTypes { get; set; } = new()
    {
        Captions.EesPortEdit_NoneErrorType,
        Captions.EesPortEdit_Config_ResistorKey,
    };

    public ObservableCollection<string> TimeOptions { get; set; } = new()
    {
        Captions.EesPortEdit_TimeUnTrigger,
        Captions.EesPortEdit_Config_DurationKey,
        Captions.EesPortEdit_TimePulse,
    };

    public ObservableCollection<string> Potentials { get; set; } = new()
    {
        Captions.EesPortEdit_DefaultPotentialCommon,
        Captions.EesPortEdit_PotentialForce2V5,
        Captions.EesPortEdit_PotentialForce0V,
        Captions.EesPortEdit_PotentialUserDefined,
    };

    public string SelectedErrorType
    {
        get => _selectedErrorType;
        set => Set(ref _selectedErrorType, value);
    }

    public double? Resistor
    {
        get => _resistor;
        set => Set(ref _resistor, value);
    }

    public string SelectedTimeOption
    {
        get => _selectedTimeOption;
        set => Set(ref _selectedTimeOption, value);
    }

    public double? Duration
    {
        get => _duration;
        set => Set(ref _duration, value);
    }

    public double? DutyCycle
    {
        get => _dutyCycle;
        set => Set(ref _dutyCycle, value);
    }

    public double? Frequency
    {
        get => _frequency;
        set => Set(ref _frequency, value);
    }

    public string SelectedPotential
    {
        get => _selectedPotential;
        set => Set(ref _selectedPotential, value);
    }

    public TreeItemBase SelectedUserDefined
    {
        get => _selectedUserDefined;
        set => Set(ref _selectedUserDefined, value);
    }

    public ObservableCollection<TreeItemBase> UserDefineds
    {
        get => _userDefinedItems;
        set => Set(ref _userDefinedItems, value);
    }

    [ImportingConstructor]
    public EesPortEditViewModel(ExplorerViewModel explorer)
    {
        DisplayName = Key;

        Settings = new Dictionary<string, object>
        {
            { XmlHeaderConstants.Width, 600 },
            { XmlHeaderConstants.Height, 700 },
            { XmlHeaderConstants.Title, Key }
        };

        _explorer = explorer;
        _filteredSignalTree = new SignalTree();
        _pinNodes = new ObservableCollection<TreeItemBase>();
        _userDefinedItems = new ObservableCollection<TreeItemBase>();
    }

    /// <summary>
    /// Writes the editor state into the step: argument 0 gets the alias, argument 1 gets the
    /// serialized fields and pins, and Parameter combines both. With no pins it returns before
    /// touching anything.
    /// </summary>
    public void FetchStep(StepTreeItem step)
    {
        if (step.Content is EesPortStepModel model)
        {
            if (!_pinNodes.Any())
            {
                return;
            }

            // The alias is the second dot-separated part of the first pin's id, e.g. an id
            // "root.alias.folder.x" yields "alias"; the drop handler keeps all pins on that same
            // alias.
            var aliasName = _pinNodes.First().Id.Split('.')[1];

            model.Method.Arguments[0].RealValue = aliasName;
            model.Method.Arguments[0].DefaultValue = aliasName;

            var setDisplay = BuildPinsArgument();
            model.Method.Arguments[1].RealValue = setDisplay;
            model.Method.Arguments[1].DefaultValue = setDisplay;
            model.Parameter = Captions.EesPortEdit_ParameterPrefix + aliasName + Captions.EesPortEdit_ParameterMiddle + setDisplay;

            // The step text follows the chosen potential; a value matching none of the cases
            // leaves the text as it was.
            switch (SelectedPotential)
            {
                case var value when value == Captions.EesPortEdit_DefaultPotentialCommon:
                    step.Text = Captions.EesPortEdit_StepCommon;
                    break;

                case var value when value == Captions.EesPortEdit_PotentialForce2V5:
                    step.Text = Captions.EesPortEdit_StepForce2V5;
                    break;

                case var value when value == Captions.EesPortEdit_PotentialForce0V:
                    step.Text = Captions.EesPortEdit_StepForce0V;
                    break;

                case var value when value == Captions.EesPortEdit_PotentialUserDefined:
                    step.Text = Captions.EesPortEdit_StepForceUserDefined;
                    break;
            }
        }
    }

    /// <summary>
    /// Runs only for the matching view; the explorer's grid and search bar are set up in the nested
    /// handler, which runs when the explorer view raises its own ViewLoaded.
    /// </summary>
    protected override void OnViewLoaded(object view)
    {
        if (view is not EesPortEditView eesPortEditView)
        {
            return;
        }

        _explorer.AttachToolBars(Captions.EesPortEdit_SystemVariableToolbar);

        _explorer.ViewLoaded += OnExplorerLoaded;
        base.OnViewLoaded(view);

        void OnExplorerLoaded(object explorerView)
        {
            // A near-zero header height keeps the grid's header row out of sight while it still
            // has a header.
            _explorer.TreeGridView.HeaderRowHeight = 0.000001;
            _explorer.TreeGridView.AllowDraggingRows = true;
            _explorer.TreeGridView.RowDragDropTemplate = new DataTemplate();

            _explorer.SearchBar.SearchStarted += OnSearchStarted;

            // Drops onto the pin grid are routed to OnPinGridRowDrop, which builds pin copies
            // instead of moving rows.
            eesPortEditView.PinsGrid.Drop += OnPinGridRowDrop;
            eesPortEditView.PinsGrid.RowDragDropTemplate = new DataTemplate();
        }
    }
    /// <summary>
    /// Marks the drop handled and adds at most one pin: the first dragged item, and only if it is a
    /// signal leaf, not already pinned, and on the same alias as existing pins.
    /// </summary>
    private void OnPinGridRowDrop(object drop, DragEventArgs args)
    {
        args.Handled = true;
        var nodeObj = args.Data.GetData(Captions.EesPortEdit_RowDropDataKey);

        TreeItemBase draggedItem = null;
        if (nodeObj is ObservableCollection<TreeNode> nodes)
        {
            draggedItem = nodes.Select(o => o.Item).OfType<TreeItemBase>().ToList().FirstOrDefault();

            // Folder nodes have no signal category, so dragging a folder adds nothing.
            if (draggedItem is null || draggedItem.Category is null || !draggedItem.Category.Equals(Captions.EesPortEdit_SignalCategory))
            {
                return;
            }

            if (_pinNodes.Any(o => o.Id.Equals(draggedItem.Id)))
            {
                return;
            }

            if (_pinNodes.Any())
            {
                // E.g. with a pin "root.a.x.v", a dragged "root.b.x.w" is rejected because "b"
                // differs from "a".
                var aliasName = _pinNodes.First().Id.Split('.')[1];
                if (!draggedItem.Id.Split('.')[1].Equals(aliasName))
                {
                    return;
                }
            }

            // A fresh detached copy is added, so the pin grid never holds or re-parents the
            // explorer's own tree node.
            var newPin = new TreeItemBase
            {
                Text = draggedItem.Text,
                Icon = ResourceHelper.GetIconString(XmlHeaderConstants.ContactColorIcon),
                Parent = null,
                Category = Captions.EesPortEdit_SignalCategory,
                Id = draggedItem.Id
            };

            _pinNodes.Add(newPin);
        }
    }

    /// <summary>
    /// A null pin is ignored; a pin not in the list is left alone by Remove.
    /// </summary>
    public void RemovePin(TreeItemBase pin)
    {
        if (pin is null)
        {
            return;
        }

        _pinNodes.Remove(pin);
    }

    public void RemoveAllPins()
    {
        if (!_pinNodes.Any())
        {
            return;
        }

        _pinNodes.Clear();
    }

    /// <summary>
    /// Filters the explorer tree from the search text: null does nothing, blank or whitespace puts
    /// the full tree back, and any other text shows a filtered copy, after which all nodes are
    /// expanded.
    /// </summary>
    private void OnSearchStarted(object sender, FunctionEventArgs<string> e)
    {
        var filterStr = e.Info;

        switch (filterStr)
        {
            case null:

                return;

            default:
                // 过滤或创建过滤后的子节点并存储
                switch (string.IsNullOrWhiteSpace(filterStr))
                {
                    case true:

                        // Assigns the full tree only when it is not already shown, so a repeated
                        // blank search does not reset the view.
                        if (Explorer.Tree != _signalInfoTree)
                        {
                            Explorer.Tree = _signalInfoTree;
                        }

                        break;

                    default:
                        // A null result is treated as no matches, leaving the filtered tree empty.
                        ObservableCollection<StepTreeItem> filteredChildren = TreeNodeHelper
                            .FilterNode<StepTreeItem>(_signalInfoTree.Children, filterStr, null);

                        _filteredSignalTree.Children.Clear();

                        if (filteredChildren != null)
                        {
                            foreach (var child in filteredChildren)
                            {
                                _filteredSignalTree.Children.Add(child);
                            }
                        }

                        Explorer.Tree = _filteredSignalTree;
                        break;
                }

                Explorer.TreeGridView?.ExpandAllNodes();
                break;
        }
    }

    /// <summary>
    /// Flattens the full tree into all of its signal leaves; RestorePins searches this list by id.
    /// </summary>
    private List<TreeItemBase> GetChannalFileItems()
    {
        var channalFileItems = new List<TreeItemBase>();

        RecursivelyCollectTreeNodes(_signalInfoTree.Children, channalFileItems);

        return channalFileItems;
    }

    /// <summary>
    /// Reloads the signal tree from a system-variable folder. A non-blank argument replaces the
    /// stored folder; when no usable folder exists the current tree is kept and nothing is loaded.
    /// </summary>
    internal void RefreshSignalTree(string sysVarPath = null)
    {
        if (_isUpdatingTreeFilter)
        {
            return;
        }

        _isUpdatingTreeFilter = true;

        if (!string.IsNullOrWhiteSpace(sysVarPath))
        {
            _sysVarJsonPath = sysVarPath;
        }

        if (string.IsNullOrWhiteSpace(_sysVarJsonPath) || !Directory.Exists(_sysVarJsonPath))
        {
            _isUpdatingTreeFilter = false;
            return;
        }

        // A new tree instance is built and shown, which also drops any filtered view that was on
        // screen.
        _signalInfoTree = new SignalTree();
        BuildTree();
        Explorer.Tree = _signalInfoTree;

        _isUpdatingTreeFilter = false;
    }

    /// <summary>
    /// Rebuilds the signal tree and the user-defined list from the signal names in the JSON folder,
    /// split on dots. A name must have at least three parts and start with the channel prefix; if
    /// its second-to-last part is a slot-indexed system-variable folder it becomes a user-defined
    /// entry, and if that part is the channel type it becomes a leaf under folders made from the
    /// parts between.
    /// </summary>
    private void BuildTree()
    {
        try
        {
            _userDefinedItems.Clear();
            _signalInfoTree.Children.Clear();

            var signals = JsonFormatSignalsReader.LoadSysVar(_sysVarJsonPath);
            // A null result from the reader leaves both collections empty after the clears above.
            var channalEntries = signals?.Where(o => o.SignalName.StartsWith(Captions.EesPortEdit_ChannalPrefix)).ToList();

            if (channalEntries == null)
            {
                return;
            }

            var folderNodes = new Dictionary<string, TreeItemBase>();

            foreach (var entry in channalEntries)
            {
                var segments = entry.SignalName.Split('.');
                if (segments.Length < 3 || !segments[0].Equals(Captions.EesPortEdit_ChannalPrefix))
                {
                    continue;
                }

                var variableName = segments.Last();
                var parentSegment = segments[segments.Length - 2];

                // These entries go only to the user-defined list and never appear in the tree.
                if (parentSegment.StartsWith(Captions.CommonSystemFileType_TypeSysVar) && TryExtractSysVarSlotIndex(parentSegment, out var slotIndex))
                {
                    var userDefinedItem = new TreeItemBase
                    {
                        Text = variableName,
                        Content = slotIndex.ToString(),
                    };

                    _userDefinedItems.Add(userDefinedItem);
                    continue;
                }

                if (!parentSegment.Equals(Captions.CommonSystemFileType_TypeChannles))
                {
                    continue;
                }

                // Folders are the parts after the first and before the last two, e.g.
                // "P.F1.F2.C.v" gives folders F1 and F2, leaf v under F2 and the channel-type part
                // C skipped. With exactly three parts there is no folder and the leaf is dropped
                // below.
                var folderSegments = segments
                    .Skip(1)
                    .Take(segments.Length - 3)
                    .ToArray();

                var accumulatedPath = string.Empty;
                TreeItemBase parentNode = null;

                foreach (var folderSegment in folderSegments)
                {
                    // Folders are keyed by their accumulated path, so signals sharing leading
                    // folders reuse the same nodes instead of making duplicates.
                    accumulatedPath = accumulatedPath + folderSegment;

                    if (folderNodes.TryGetValue(accumulatedPath, out var existingFolderNode))
                    {
                        parentNode = existingFolderNode;
                        continue;
                    }

                    var folderNode = new TreeItemBase
                    {
                        Text = folderSegment,
                        Icon = ResourceHelper.GetIconString(XmlHeaderConstants.FileColorIcon)
                    };

                    if (parentNode is not null)
                    {
                        folderNode.Parent = parentNode;
                        parentNode.Children.Add(folderNode);
                        parentNode = folderNode;
                    }
                    else
                    {
                        folderNode.Parent = _signalInfoTree;
                        _signalInfoTree.Children.Add(folderNode);
                        parentNode = folderNode;
                    }

                    folderNodes.Add(accumulatedPath, folderNode);
                }

                // The leaf keeps the full signal name as its Id; pins, the alias and restored
                // arguments all rely on that.
                if (parentNode is not null)
                {
                    var variableNode = new TreeItemBase
                    {
                        Text = variableName,
                        Icon = ResourceHelper.GetIconString(XmlHeaderConstants.ContactColorIcon),
                        Parent = parentNode,
                        Category = Captions.EesPortEdit_SignalCategory,
                        Id = entry.SignalName
                    };

                    parentNode.Children.Add(variableNode);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Puts every field back to its default and clears the pins, so ApplyPinsArgument starts from a
    /// known state.
    /// </summary>
    private void ResetEditor()
    {
        SelectedErrorType = Captions.EesPortEdit_NoneErrorType;
        Resistor = null;
        SelectedTimeOption = Captions.EesPortEdit_TimeUnTrigger;
        Duration = null;
        DutyCycle = null;
        Frequency = null;
        SelectedPotential = Captions.EesPortEdit_DefaultPotentialCommon;
        SelectedUserDefined = null;
        _pinNodes.Clear();
    }

    /// <summary>
    /// Reads argument 1, falling back to its DefaultValue when RealValue is blank; fails when there
    /// are fewer than two arguments or both values are blank.
    /// </summary>
    private bool TryGetPinsArgument(EesPortStepModel model, out string pinsArgument)
    {
        pinsArgument = string.Empty;

        if (model.Method?.Arguments == null || model.Method.Arguments.Count < 2)
        {
            return false;
        }

        pinsArgument = model.Method.Arguments[1].RealValue;

        if (string.IsNullOrWhiteSpace(pinsArgument))
        {
            pinsArgument = model.Method.Arguments[1].DefaultValue;
        }

        return !string.IsNullOrWhiteSpace(pinsArgument);
    }

    /// <summary>
    /// Copies each stored value into its field only when the key exists and the value is valid;
    /// invalid or missing keys keep the defaults set by ResetEditor.
    /// </summary>
    private void ApplyPinsArgument(string pinsArgument)
    {
        var rawValues = ParsePinsArgument(pinsArgument);
        if (rawValues.Count == 0)
        {
            return;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_ErrorTypeKey, out var errorType) &&
            ErrorTypes.Contains(errorType))
        {
            SelectedErrorType = errorType;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_ResistorKey, out var resistorValueText) &&
            TryParseDouble(resistorValueText, out var resistorValue))
        {
            Resistor = resistorValue;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_TimeOptionKey, out var timeOption) &&
            TimeOptions.Contains(timeOption))
        {
            SelectedTimeOption = timeOption;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_DurationKey, out var durationText) &&
            TryParseDouble(durationText, out var durationValue))
        {
            Duration = durationValue;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_DutyCycleKey, out var dutyCycleText) &&
            TryParseDouble(dutyCycleText, out var dutyCycleValue))
        {
            DutyCycle = dutyCycleValue;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_FrequencyKey, out var frequencyText) &&
            TryParseDouble(frequencyText, out var frequencyValue))
        {
            Frequency = frequencyValue;
        }

        if (rawValues.TryGetValue(Captions.EesPortEdit_Config_PotentialKey, out var potentialText))
        {
            SelectedPotential = NormalizePotential(potentialText);
        }

        // The user-defined selection is resolved only for the user-defined potential and cleared
        // otherwise, so a stale entry is never kept.
        if (SelectedPotential == Captions.EesPortEdit_PotentialUserDefined)
        {
            rawValues.TryGetValue(Captions.CommonSystemFileType_TypeSysVar, out var usertypeDefined);
            SelectedUserDefined = ResolveUserDefinedItem(usertypeDefined);
        }
        else
        {
            SelectedUserDefined = null;
        }

        // Pins are restored last, from the same parsed values.
        RestorePins(rawValues);
    }

    /// <summary>
    /// Serializes the editor into segments of key prefix, key, separator and value, joined with
    /// that same separator. Unset numbers and blank values are omitted; pin count, ids and
    /// selection flags follow as lists in pin order.
    /// </summary>
    private string BuildPinsArgument()
    {
        var segments = new List<string>();

        AppendSegment(segments, Captions.EesPortEdit_Config_ErrorTypeKey, SelectedErrorType);

        if (Resistor.HasValue)
        {
            AppendSegment(segments, Captions.EesPortEdit_Config_ResistorKey, FormatDouble(Resistor.Value));
        }

        AppendSegment(segments, Captions.EesPortEdit_Config_TimeOptionKey, SelectedTimeOption);

        if (Duration.HasValue)
        {
            AppendSegment(segments, Captions.EesPortEdit_Config_DurationKey, FormatDouble(Duration.Value));
        }

        if (DutyCycle.HasValue)
        {
            AppendSegment(segments, Captions.EesPortEdit_Config_DutyCycleKey, FormatDouble(DutyCycle.Value));
        }

        if (Frequency.HasValue)
        {
            AppendSegment(segments, Captions.EesPortEdit_Config_FrequencyKey, FormatDouble(Frequency.Value));
        }

        AppendSegment(segments, Captions.EesPortEdit_Config_PotentialKey, SelectedPotential);

        switch (SelectedPotential)
        {
            // The system-variable segment stores the entry's Text and is written only when a
            // user-defined entry is actually selected.
            case var value when value == Captions.EesPortEdit_PotentialUserDefined && SelectedUserDefined is not null:
                AppendSegment(segments, Captions.CommonSystemFileType_TypeSysVar, SelectedUserDefined.Text);
                break;
        }

        AppendSegment(segments, Captions.EesPortEdit_Config_PinCountKey, _pinNodes.Count.ToString(CultureInfo.InvariantCulture));
        AppendSegment(segments, Captions.EesPortEdit_Config_PinIdsKey, string.Join(Captions.CommonSeparator_Comma, _pinNodes.Select(o => o.Id)));
        // One flag per pin at the same position as its id, so RestorePins can pair them by index.
        AppendSegment(segments, Captions.EesPortEdit_Config_PinSelectionKey, string.Join(Captions.CommonSeparator_Comma, _pinNodes.Select(o=>o.IsSelected == false ? Captions.EesPortEdit_Config_None : Captions.EesPortEdit_Config_Default)));

        return string.Join(Captions.EesPortEdit_Config_MainSeparator, segments);
    }

    /// <summary>
    /// Turns the argument into a key/value map using the named groups of the configured pattern;
    /// values are trimmed, blank keys are skipped, and a repeated key keeps its last value.
    /// </summary>
    private Dictionary<string, string> ParsePinsArgument(string pinsArgument)
    {
        var values = new Dictionary<string, string>();

        foreach (Match match in Regex.Matches(pinsArgument, Captions.EesPortEdit_ParseKeyValuePattern, RegexOptions.Singleline))
        {
            var key = match.Groups[Captions.EesPortEdit_ParseKeyGroup].Value.Trim();
            var value = match.Groups[Captions.CommonProperty_Value].Value.Trim();

            if (string.IsNullOrWhiteSpace(key))
            {
                continue;
            }

            values[key] = value;
        }

        return values;
    }

    /// <summary>
    /// Rebuilds pins from the stored id list, keeping only ids that exist as leaves in the current
    /// tree; without an id key nothing is added.
    /// </summary>
    private void RestorePins(Dictionary<string, string> rawValues)
    {
        if(!rawValues.TryGetValue(Captions.EesPortEdit_Config_PinIdsKey, out var pinIdsText))
        {
            return;
        }

        var pinIds = ParseCommaSeparatedValues(pinIdsText);
        var pinSelections = rawValues.TryGetValue(Captions.EesPortEdit_Config_PinSelectionKey, out var pinSelectionsText)
            ? ParseCommaSeparatedValues(pinSelectionsText)
            : new List<string>();

        var treePins = GetChannalFileItems();

        for (var index = 0; index < pinIds.Count; index++)
        {
            var pinId = pinIds[index];
            var pinNode = treePins.FirstOrDefault(o => o.Id == pinId);

            if (pinNode is null)
            {
                continue;
            }

            // Flags are paired by position in the stored list, so a skipped id does not shift the
            // flags of later pins; a missing flag counts as not selected.
            var pinSelection = index < pinSelections.Count ? pinSelections[index] : Captions.EesPortEdit_Config_None;
            var isSelected = pinSelection == Captions.EesPortEdit_Config_Default;

            _pinNodes.Add(new TreeItemBase
            {
                Text = pinNode.Text,
                Icon = ResourceHelper.GetIconString(XmlHeaderConstants.ContactColorIcon),
                Parent = null,
                Category = Captions.EesPortEdit_SignalCategory,
                Id = pinNode.Id,
                IsSelected = isSelected
            });
        }
    }

    /// <summary>
    /// Finds the user-defined entry by variable name first, then by slot index stored in Content;
    /// blank text or no match yields null.
    /// </summary>
    private TreeItemBase ResolveUserDefinedItem(string selectedUserDefinedText)
    {
        if (string.IsNullOrWhiteSpace(selectedUserDefinedText))
        {
            return null;
        }

        return UserDefineds.FirstOrDefault(o => o.Text == selectedUserDefinedText) ??
               UserDefineds.FirstOrDefault(o => o.Content is string content && content == selectedUserDefinedText);
    }

    /// <summary>
    /// Maps the stored user-defined marker to the user-defined option; any other value outside the
    /// list falls back to the common default.
    /// </summary>
    private string NormalizePotential(string potentialText)
    {
        if (potentialText == Captions.EesPortEdit_Config_UserDefinedSomeVar)
        {
            return Captions.EesPortEdit_PotentialUserDefined;
        }

        return !Potentials.Contains(potentialText) ? Captions.EesPortEdit_DefaultPotentialCommon : potentialText;
    }

    /// <summary>
    /// Splits on commas, trims each part and drops blank parts, so "a, ,b" gives two values.
    /// </summary>
    private List<string> ParseCommaSeparatedValues(string values)
    {
        return values.Split(',')
            .Select(o => o.Trim())
            .Where(o => !string.IsNullOrWhiteSpace(o))
            .ToList();
    }

    /// <summary>
    /// Tries the invariant culture first, then the current one, so values written by FormatDouble
    /// and locally typed text both parse.
    /// </summary>
    private bool TryParseDouble(string text, out double value)
    {
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
               || double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value);
    }

    /// <summary>
    /// Uses the invariant culture so a stored number reads back the same on any machine locale.
    /// </summary>
    private string FormatDouble(double value)
    {
        return value.ToString(Captions.EesPortEdit_Config_NumberFormat, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Blank values add no segment, which keeps unset fields out of the argument.
    /// </summary>
    private void AppendSegment(List<string> segments, string key, string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return;
        }

        segments.Add(Captions.EesPortEdit_Config_KeyPrefix + key + Captions.EesPortEdit_Config_MainSeparator + value);
    }

    /// <summary>
    /// Reads the slot number from the first capture group of the configured pattern; fails when it
    /// does not match or the group is not an integer.
    /// </summary>
    private bool TryExtractSysVarSlotIndex(string folderSegment, out int slotIndex)
    {
        slotIndex = 0;

        var sysVarIndexRegex = new Regex(Captions.EesPortEdit_SysVarIndexPattern, RegexOptions.Compiled);
        var match = sysVarIndexRegex.Match(folderSegment);

        return match.Success && int.TryParse(match.Groups[1].Value, out slotIndex);
    }

    /// <summary>
    /// Depth-first walk that appends every node with the signal category, and also descends into
    /// such nodes if they have children, so items end up in tree order.
    /// </summary>
    internal static void RecursivelyCollectTreeNodes(ObservableCollection<TreeItemBase> nodes, List<TreeItemBase> items)
    {
        foreach (TreeItemBase node in nodes)
        {
            if (node.Category is not null && node.Category.Equals(Captions.EesPortEdit_SignalCategory))
            {
                items.Add(node);
            }

            if (node.Children.Any())
            {
                RecursivelyCollectTreeNodes(node.Children, items);
            }
        }
    }
}
