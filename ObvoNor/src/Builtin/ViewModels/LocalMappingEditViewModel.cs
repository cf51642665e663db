/*
 * A dialog view model for picking the signal behind one mapping, used both to edit an existing
 * mapping and to add a new one. SetDataContext must be called first. It stores the mapping, the
 * metadata and the test case tree, builds the list of candidate signals from the signal explorer
 * tree, and preselects an entry and a short name. After that, Fetch writes the user's choices into
 * the original mapping and into every matching test step in edit mode, while GetEditedMapping
 * builds a new mapping for add mode. Both read the shared SelectedMapping, ShortName and Comment
 * state.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel.Composition;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Items;
using Masuit.Tools;
using ObvoNor.Modules.Explorers.Signal.Models;
namespace ObvoNor.Modules.Builtin.ViewModels;

[Export]
public class LocalMappingEditViewModel : DialogPage
{
    private ObservableCollection<MappingLabelItem> mappings =
        new ObservableCollection<MappingLabelItem>();

    private string shortName = string.Empty;
    private string comment = string.Empty;

    /// <summary>
    /// Starts with empty lists so that BuildShortName can search MetaData.Mappings even before
    /// SetDataContext supplies real metadata; SetDataContext uses the same shape when it is given
    /// null.
    /// </summary>
    private MetaDataModel metaData = new MetaDataModel()
    {
        Mappings = new List<MappingLabelItem>(),
        Variables = new List<VariableItem>()
    };
    /// <summary>
    /// Stored by SetDataContext for Fetch to rewrite; when it is null, Fetch updates only the
    /// original mapping.
    /// </summary>
    private ExplorerTree testCaseTree;
    private MappingLabelItem originalMapping;
    private MappingLabelItem selectedMapping;

    public MappingLabelItem OriginalMapping
    {
        get => originalMapping;
        set => Set(ref originalMapping, value);
    }

    public MappingLabelItem SelectedMapping
    {
        get => selectedMapping;
        set => Set(ref selectedMapping, value);
    }

    public ObservableCollection<MappingLabelItem> Mappings
    {
        get => mappings;
        set => Set(ref mappings, value);
    }

    public string ShortName
    {
        get => shortName;
        set => Set(ref shortName, value);
    }

    public string Comment
    {
        get => comment;
        set => Set(ref comment, value);
    }

    public MetaDataModel MetaData
    {
        get => metaData;
        set => Set(ref metaData, value);
    }

    /// <summary>
    /// A computed property with no setter, so SetDataContext raises its change notification by hand
    /// after replacing OriginalMapping.
    /// </summary>
    public bool IsEditMode => OriginalMapping != null;

    public LocalMappingEditViewModel()
    {
        // 设置默认的尺寸显示方式
        DisplayName = Properties.Resources.TitleMappingEdit;
        Settings = new Dictionary<string, object>
        {
            { "Width", 500 },
            { "Height", 420 },
            { "Title", Properties.Resources.TitleMappingEdit } //  显示标题
        };
    }

    /// <summary>
    /// Applies the edit in place. It returns without any change unless an original mapping exists
    /// and both it and the selection hold SignalInfo content.
    /// </summary>
    public void Fetch()
    {

        // 获取编辑页面中选中的信号映射对象
        if (OriginalMapping == null
            || SelectedMapping?.Content is not SignalInfo selectedInfo)
        {
            return;
        }

        var originalInfo = OriginalMapping.Content as SignalInfo;
        if (originalInfo == null)
            return;
        // 修改前
        var beforeName = OriginalMapping.Text;
        var beforeSource = originalInfo.Source;
        // 修改变量树种所有关联的项
        if (testCaseTree != null)
        {
            // Must run before the original is changed, because steps are found by the old text and
            // source; updating the original first would leave nothing to match.
            ModifySmallCheckTree(testCaseTree.Children, beforeName, beforeSource);
        }

        //修改原始
        OriginalMapping.Text = ShortName;
        // This overload copies only Source, FullPath, Category, UnitName and DataType, so Name and
        // Comment are set from the dialog fields on the next lines.
        CopySignalInfo(originalInfo, selectedInfo);
        originalInfo.Comment = Comment;
        originalInfo.Name = ShortName;
    }


    /// <summary>
    /// Builds a fresh mapping for add mode from ShortName, Comment and the selected signal's
    /// fields; it returns null when no signal is selected.
    /// </summary>
    public MappingLabelItem GetEditedMapping()
    {
        if (SelectedMapping?.Content is not SignalInfo fromInfo)
        {
            return null;
        }

        return new MappingLabelItem()
        {
            Text = ShortName,
            Content = new SignalInfo()
            {
                Name = ShortName,
                Comment = Comment,
                Source = fromInfo.Source,
                FullPath = fromInfo.FullPath,
                Category = fromInfo.Category,
                UnitName = fromInfo.UnitName,
                DataType = fromInfo.DataType
            }
        };
    }


    /// <summary>
    /// A null mapping means add mode: the title switches to the add text and the list is left
    /// unfiltered by type.
    /// </summary>
    public void SetDataContext(MappingLabelItem mapping, MetaDataModel metaData, ExplorerTree testCases)
    {
        testCaseTree = testCases;
        OriginalMapping = mapping;  // 映射

        MetaData = metaData ?? new MetaDataModel()
        {
            Mappings = new List<MappingLabelItem>(),
            Variables = new List<VariableItem>()
        };

        // 设置页面标题
        Settings["Title"] =
            mapping == null
                ? Properties.Resources.TitleAddMapping
                : Properties.Resources.TitleMappingEdit;
        NotifyOfPropertyChange(() => IsEditMode);

        // 信号的类型
        string signalType = null;
        // The edited mapping's data type restricts the candidates to signals of the same type.
        if (mapping?.Content is SignalInfo signalInfo)
        {
            signalType = signalInfo.DataType;
        }

        // 信号类型不为空 -》 显示同类型信号 属性
        SetSameSignalMappingList(signalType);

        // 判断信号的映射是否在列表中
        // 如果在 的话设定当前元素为此项
        // 如果不在则选中第一个
        var infoContent = mapping?.Content;
        var originalInfo = infoContent as SignalInfo;
        if (originalInfo != null)
        {
            ShortName = mapping.Text;
            Comment = originalInfo.Comment;
            // This stays null when no candidate shares the original's Source, for example when the
            // type filter removed it.
            SelectedMapping =
                Mappings.FirstOrDefault(mappingItem =>
                    mappingItem.Content is SignalInfo info
                    && info.Source.Equals(originalInfo.Source));
        }
        else
        {
            // With no existing mapping, the first candidate is chosen and its last path segment is
            // turned into a unique name; for Text "A/B/Speed" the name is "Speed", or "Speed_1" if
            // MetaData.Mappings already has "Speed".
            SelectedMapping = Mappings.FirstOrDefault();
            ShortName = BuildShortName(GetMappingLabel(SelectedMapping));
            Comment = string.Empty;
        }
    }


    /// <summary>
    /// Rebuilds Mappings from every mapped step in the signal explorer's tree, optionally keeping
    /// only the given data type.
    /// </summary>
    private void SetSameSignalMappingList(string dataType)
    {
        var viewModel = IoC.Get<SignalExplorerViewModel>();
        var signalTree = viewModel.SignalTree;

        // 设置属性
        Mappings.Clear();
        var allMappings = new List<MappingLabelItem>();
        GetAllMappings(signalTree.Children, allMappings);

        var filteredMappings = allMappings.AsEnumerable();
        if (!string.IsNullOrWhiteSpace(dataType))
        {

            filteredMappings = filteredMappings.Where(m =>
                m.Content is SignalInfo info
                && info.DataType.Equals(dataType));
        }

        // Grouping by Source keeps the first occurrence of each signal in depth-first tree order,
        // so a signal mapped on several steps appears once.
        Mappings.AddRange(
            filteredMappings
            .Where(m => m.Content is SignalInfo)
            .GroupBy(m => ((SignalInfo)m.Content).Source)
            .Select(g => g.First()));

        // Walks the tree depth-first and collects a copy of each step's mapping label that holds a
        // SignalInfo.
        void GetAllMappings(ObservableCollection<TreeItemBase> items, List<MappingLabelItem> result)
        {
            foreach (var item in items)
            {
                if (item.Content is SignalStepModel stepModel
                    && stepModel.MappingLabel?.Content is SignalInfo info)
                {
                    // New objects go into the list, so a choice made in the dialog never alters
                    // the explorer's own SignalInfo instances.
                    result.Add(CopySignalInfo(stepModel.MappingLabel, info));
                }

                if (item.Children.Count > 0)
                {
                    GetAllMappings(item.Children, result);
                }
            }
        }
    }

    /// <summary>
    /// Copies the label text and all seven SignalInfo fields into new objects.
    /// </summary>
    private MappingLabelItem CopySignalInfo(MappingLabelItem mapping, SignalInfo info)
    {
        return new MappingLabelItem()
        {
            Text = mapping.Text,
            Content = new SignalInfo()
            {
                Name = info.Name,
                Comment = info.Comment,
                Source = info.Source,
                FullPath = info.FullPath,
                Category = info.Category,
                UnitName = info.UnitName,
                DataType = info.DataType
            }
        };
    }


    /// <summary>
    /// 从映射项中获取映射标签
    /// </summary>
    /// <param name="mapping"></param>
    /// <returns></returns>
    private string GetMappingLabel(MappingLabelItem mapping)
    {
        // Takes the text after the last '/'; a null mapping or a blank segment falls back to the
        // default new-signal name.
        var mappingLabel = mapping?.Text.Split('/').LastOrDefault();
        return string.IsNullOrWhiteSpace(mappingLabel)
            ? Properties.Resources.DefaultNewSignalName
            : mappingLabel;
    }

    /// <summary>
    /// 生成映射的简称
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    private string BuildShortName(string name)
    {
        var tableName = string.IsNullOrWhiteSpace(name)
            ? Properties.Resources.DefaultNewSignalName
            : name;
        // The comparison uses string.Equals, so names differing only in case count as distinct.
        if (!MetaData.Mappings.Any(item => item.Text.Equals(tableName)))
        {
            return tableName;
        }

        // Suffixes are tried from 1 upward until one is unused; with "Speed" and "Speed_1" taken,
        // the result is "Speed_2".
        var index = 1;
        while (true)
        {
            var curTableName = $"{tableName}_{index}";
            if (!MetaData.Mappings.Any(item => item.Text.Equals(curTableName)))
            {
                return curTableName;
            }

            index += 1;
        }
    }

    /// <summary>
    /// 修改关联的信号映射
    /// </summary>
    /// <param name="originalInfo"></param>
    /// <param name="selectedInfo"></param>
    private void CopySignalInfo(SignalInfo originalInfo, SignalInfo selectedInfo)
    {
        // Name and Comment are left untouched here, because each caller sets them from ShortName
        // and Comment.
        originalInfo.Source = selectedInfo.Source;
        originalInfo.FullPath = selectedInfo.FullPath;
        originalInfo.Category = selectedInfo.Category;
        originalInfo.UnitName = selectedInfo.UnitName;
        originalInfo.DataType = selectedInfo.DataType;
    }

    /// <summary>
    /// 修改变量树上的信号
    /// </summary>
    /// <param name="items"></param>
    /// <param name="name"></param>
    /// <param name="source"></param>
    private void ModifySmallCheckTree(
                ObservableCollection<TreeItemBase> items,
                string name,
                string source)
    {
        // Matches steps whose mapping label has both the old text and the old source, so a
        // different signal that shares only the name is not renamed.
        foreach (var item in items)
        {
            if (item is StepTreeItem stepItem
                && stepItem.Content is SignalStepModel curInfo
                && curInfo.MappingLabel != null)
            {
                var mappingInfo = curInfo.MappingLabel.Content as SignalInfo;
                //使用name，source确定所需修改的信号
                if (mappingInfo != null
                    && curInfo.MappingLabel.Text == name
                    && mappingInfo.Source == source)
                {
                    // 修改该节点的名称
                    curInfo.MappingLabel.Text = ShortName;

                    //修改相应的信息
                    if (SelectedMapping?.Content is SignalInfo selectedInfo)
                    {
                        // Edits the step's SignalInfo in place, giving it the same values as the
                        // original mapping.
                        CopySignalInfo(mappingInfo, selectedInfo);
                        mappingInfo.Comment = Comment;
                        mappingInfo.Name = ShortName;
                    }

                    // Set-value steps get a comparison string built from the new name, the
                    // variable's value and the unit after copying; for "Speed", value 50 and unit
                    // "km/h" this gives "Speed == 50 km/h".
                    if (stepItem.Id == TreeItemIds.TestStepSetValue
                        && curInfo.Variable?.Content is VariableInfo variable)
                    {
                        curInfo.Parameter = $"{ShortName} == {variable.RealValue} {mappingInfo.UnitName}";
                    }
                    else
                    {
                        // Other matched steps show only the new short name as their parameter.
                        curInfo.Parameter = ShortName;
                    }
                }
            }

            //递归，访问树的下一个节点
            if (item.Children.Count > 0)
            {
                // Recursion continues below matched items as well, so nested steps with the same
                // mapping are also updated.
                ModifySmallCheckTree(item.Children, name, source);
            }
        }
    }
}
