/*
 * Checks one test case file and returns the messages it finds. The case is read from XML. Lookup
 * sets are built from its local mappings and variables, and lookup maps from the signal and
 * library explorer trees. Every step is then walked depth-first and passed to a checker chosen by
 * the step's content type. One message list is shared throughout, so load errors, duplicate-name
 * warnings from map building and step findings appear in that order. All sets and maps match names
 * case-insensitively after trimming.
 */
using System.ComponentModel.Composition;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using ObvoNor.Modules.Message.Models;
using ObvoNor.Modules.Message.Services.Extensions;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;

namespace ObvoNor.Modules.Message.Services;

/// <summary>
/// 测试用例检测实现。
/// </summary>
[Export(typeof(ICheck))]
public class CaseCheck : ICheck
{
    #region 字段与构造

    /// <summary>
    /// Both explorers are read on every Check call, so the maps reflect the trees as they are at
    /// check time.
    /// </summary>
    private readonly SignalExplorerViewModel _signalExplorer;
    private readonly LibraryExplorerViewModel _libraryExplorer;

    /// <summary>
    /// 初始化测试用例检测实现。
    /// </summary>
    /// <param name="signalExplorer">信号管理器。</param>
    /// <param name="libraryExplorer">函数库管理器。</param>
    [ImportingConstructor]
    public CaseCheck(
        SignalExplorerViewModel signalExplorer,
        LibraryExplorerViewModel libraryExplorer)
    {
        _signalExplorer = signalExplorer;
        _libraryExplorer = libraryExplorer;
    }

    #endregion 字段与构造

    #region 公共方法

    /// <summary>
    /// 检测指定用例文件。
    /// </summary>
    /// <param name="caseFilePath">用例文件路径。</param>
    /// <returns>检测消息列表。</returns>
    public IReadOnlyList<MessageItem> Check(
        string caseFilePath)
    {
        // A blank path yields an empty result with no message, unlike a missing file, which yields
        // an error.
        if (string.IsNullOrWhiteSpace(caseFilePath))
        {
            return Array.Empty<MessageItem>();
        }

        var messages = new List<MessageItem>();
        var testCase = LoadTestCase(caseFilePath, messages);

        // When loading fails, the list holds exactly the one error that LoadTestCase added.
        if (testCase is null)
        {
            return messages;
        }

        var mappingKeys = CollectMappingKeys(testCase.LocalMapping);
        var variableNames = CollectVariableNames(testCase.LocalVariables);
        // A null tree gives an empty map; duplicate warnings raised here are added before any step
        // finding.
        var signalTypes = CollectSignalTypes(
            _signalExplorer.SignalTree?.Children,
            messages,
            caseFilePath);
        var libraryMethods = CollectLibraryMethods(
            _libraryExplorer.LibraryTree?.Children,
            messages,
            caseFilePath);

        // A case without steps still returns any duplicate warnings from the map building above.
        var steps = testCase.TestSteps
            ?? new List<StepTreeItem>();
        // Parents must be linked before checking so step checkers can walk upward; top-level steps
        // keep their own Parent unchanged.
        foreach (var step in steps)
        {
            AssignParents(step);
        }

        // Each path holds sibling indexes from the root, e.g. the first child of the second
        // top-level step gets [1, 0].
        var stepEntries = EnumerateSteps(
            steps,
            new List<int>());
        foreach (var entry in stepEntries)
        {
            // A fresh context is made per step, but the sets, maps and message list inside it are
            // the same shared instances.
            var context = new CaseCheckContext(
                entry.Step,
                entry.Path,
                caseFilePath,
                mappingKeys,
                variableNames,
                signalTypes,
                libraryMethods,
                messages);
            CheckStep(context);
        }

        return messages;
    }

    #endregion 公共方法

    #region 行为语义

    private static TestCase? LoadTestCase(
        string caseFilePath,
        List<MessageItem> messageList)
    {
        if (!File.Exists(caseFilePath))
        {
            CaseCheckHelper.AddMessage(
                messageList,
                caseFilePath,
                MessageType.Error,
                MessageResourceText.CaseFileNotFound(caseFilePath));
            return null;
        }

        // Any exception from reading or deserializing is turned into an error message instead of
        // propagating.
        try
        {
            return XmlSerialize<TestCase>.Read(caseFilePath);
        }
        catch (Exception ex)
        {
            CaseCheckHelper.AddMessage(
                messageList,
                caseFilePath,
                MessageType.Error,
                MessageResourceText.CaseFileReadFailed(caseFilePath, ex.Message));
            return null;
        }
    }

    /// <summary>
    /// Recurses through the whole subtree, setting each child's Parent to the node above it.
    /// </summary>
    private static void AssignParents(TreeItemBase parent)
    {
        foreach (var child in parent.Children)
        {
            child.Parent = parent;
            AssignParents(child);
        }
    }

    private static void CheckStep(CaseCheckContext context)
    {
        // Content that matches none of these types, including null, is skipped without a message;
        // API and EES port steps share one method check.
        switch (context.Step.Content)
        {
            case SignalStepModel signalStep:
                SignalStepCheckExtensions.CheckSignal(signalStep, context);
                break;
            case ApiStepModel apiStep:
                ApiStepCheckExtensions.CheckApiMethod(apiStep, context);
                break;
            case EesPortStepModel eesStep:
                ApiStepCheckExtensions.CheckApiMethod(eesStep, context);
                break;
            case IfDefStepModel ifDefStep:
                ControlFlowStepCheckExtensions.Check(ifDefStep, context);
                break;
            case IfThenElseStepModel ifStep:
                ControlFlowStepCheckExtensions.Check(ifStep, context);
                break;
            case WhileStepModel whileStep:
                ControlFlowStepCheckExtensions.Check(whileStep, context);
                break;
            case SwitchCaseStepModel switchCaseStep:
                ControlFlowStepCheckExtensions.Check(switchCaseStep, context);
                break;
            case SwitchCaseItem switchCaseItem:
                ControlFlowStepCheckExtensions.Check(switchCaseItem, context);
                break;
            case Entities.TestCase.Step.BitExtractStepModel bitExtractStep:
                BitExtractStepCheckExtensions.CheckBitExtract(bitExtractStep, context);
                break;
        }
    }

    /// <summary>
    /// Only mapping labels with SignalInfo content and non-blank Text and Source count; the key is
    /// the helper's qualified name built from both.
    /// </summary>
    private static HashSet<string> CollectMappingKeys(
        IEnumerable<TreeItemBase?>? mappings)
    {
        var keys = CreateNameSet();

        foreach (var item in mappings?.OfType<MappingLabelItem>()
            ?? Array.Empty<MappingLabelItem>())
        {
            if (item.Content is not SignalInfo content
                || string.IsNullOrWhiteSpace(item.Text)
                || string.IsNullOrWhiteSpace(content.Source))
            {
                continue;
            }

            AddName(
                keys,
                CaseCheckHelper.GetQualifiedName(item.Text, content.Source));
        }

        return keys;
    }

    private static HashSet<string> CollectVariableNames(
        IEnumerable<TreeItemBase?>? variables)
    {
        var names = CreateNameSet();

        foreach (var item in variables?.OfType<VariableItem>()
            ?? Array.Empty<VariableItem>())
        {
            // Both the item text and the variable's own name are registered, so a step may refer
            // to either.
            AddName(names,
                item.Text);

            if (item.Content is VariableInfo content)
            {
                AddName(names, content.Name);
            }
        }

        return names;
    }

    private static Dictionary<string, string?> CollectSignalTypes(
        IEnumerable<TreeItemBase?>? roots,
        List<MessageItem> messageList,
        string caseFilePath)
    {
        var variables = CreateTypeMap();
        foreach (var item in EnumerateSignalItems(roots))
        {
            // Only step items whose signal step carries a SignalInfo mapping label contribute
            // types.
            if (item is not StepTreeItem stepItem
                || stepItem.Content is not SignalStepModel content
                || content.MappingLabel?.Content is not SignalInfo mapping)
            {
                continue;
            }

            // Distinct drops exact case-insensitive repeats within one signal before trimming, so
            // only paths that still collide after trimming, or that collide with another signal,
            // produce duplicate warnings.
            foreach (var name in CaseCheckHelper.GetSignalPaths(mapping)
                .Distinct(StringComparer.OrdinalIgnoreCase))
            {
                AddSignalType(
                    variables,
                    name,
                    mapping.DataType,
                    messageList,
                    caseFilePath);
            }
        }

        return variables;
    }

    private static Dictionary<string, MethodInfo> CollectLibraryMethods(
        IEnumerable<TreeItemBase?>? roots,
        List<MessageItem> messageList,
        string caseFilePath)
    {
        var methods = CreateMethodMap();
        foreach (var item in EnumerateLibraryItems(roots))
        {
            // Library leaves contribute only when they are API or EES port steps with a non-null
            // Method.
            MethodInfo? methodInfo = item switch
            {
                StepTreeItem
                {
                    Content: ApiStepModel content,
                } => content.Method,
                StepTreeItem
                {
                    Content: EesPortStepModel content,
                } => content.Method,
                _ => null,
            };
            if (methodInfo is null)
            {
                continue;
            }

            // Each candidate name maps to the method that registered it first; later collisions
            // only add a warning.
            foreach (var name in CaseCheckHelper.GetMethodCandidates(methodInfo)
                .Distinct(StringComparer.OrdinalIgnoreCase))
            {
                AddMethod(
                    methods,
                    name,
                    methodInfo,
                    messageList,
                    caseFilePath);
            }
        }

        return methods;
    }

    /// <summary>
    /// Lazy pre-order walk: a step is yielded before its descendants.
    /// </summary>
    private static IEnumerable<(
        StepTreeItem Step,
        List<int> Path)> EnumerateSteps(
        IEnumerable<StepTreeItem> steps,
        List<int> parentPath)
    {
        var index = 0;
        foreach (var step in steps)
        {
            // The parent path is copied so sibling and child paths never share one list.
            var currentPath = new List<int>(parentPath)
            {
                index,
            };

            yield return (step, currentPath);

            // Only StepTreeItem children are descended into; other child types and their subtrees
            // are not checked.
            foreach (var child in EnumerateSteps(
                step.Children.OfType<StepTreeItem>(),
                currentPath))
            {
                yield return child;
            }

            // The index advances only over StepTreeItem entries, so for children [step, other,
            // step] the two steps get 0 and 1.
            index++;
        }
    }

    private static IEnumerable<TreeItemBase> EnumerateSignalItems(
        IEnumerable<TreeItemBase?>? roots)
    {
        foreach (var root in roots ?? Array.Empty<TreeItemBase?>())
        {
            if (root is null)
            {
                continue;
            }

            // A signal node is yielded and its subtree is not searched, so signal nodes nested
            // under another signal node are never collected. The signal tree files each signal
            // under its bus category, so a signal node is told by its content.
            if (root.Content is SignalStepModel)
            {
                yield return root;
                continue;
            }

            foreach (var child in EnumerateSignalItems(root.Children))
            {
                yield return child;
            }
        }
    }

    private static IEnumerable<TreeItemBase> EnumerateLibraryItems(
        IEnumerable<TreeItemBase?>? roots)
    {
        foreach (var root in roots ?? Array.Empty<TreeItemBase?>())
        {
            if (root is null)
            {
                continue;
            }

            // A library-category node counts only as a leaf; one with children is searched
            // further. Nodes of other categories are only descended into, never yielded.
            if (string.Equals(
                    root.Category,
                    StringResources.CategoryLibrary,
                StringComparison.Ordinal)
                && !root.Children.Any())
            {
                yield return root;
                continue;
            }

            foreach (var child in EnumerateLibraryItems(root.Children))
            {
                yield return child;
            }
        }
    }

    private static bool IsSignalItem(TreeItemBase item)
    {
        return string.Equals(
            item.Category,
            StringResources.CategorySignal,
            StringComparison.Ordinal);
    }

    /// <summary>
    /// Case-insensitive comparison here is what lets lookups ignore case in step names.
    /// </summary>
    private static HashSet<string> CreateNameSet()
    {
        return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    }

    private static Dictionary<string, string?> CreateTypeMap()
    {
        return new Dictionary<string, string?>(
            StringComparer.OrdinalIgnoreCase);
    }

    private static Dictionary<string, MethodInfo> CreateMethodMap()
    {
        return new Dictionary<string, MethodInfo>(
            StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Blank names are ignored and names are trimmed; repeats are dropped silently, unlike the maps
    /// below.
    /// </summary>
    private static void AddName(
        HashSet<string> keys,
        string key)
    {
        if (!string.IsNullOrWhiteSpace(key))
        {
            keys.Add(key.Trim());
        }
    }

    /// <summary>
    /// The first data type registered for a key is kept, trimmed and possibly null; a later key
    /// equal after trimming only adds a warning naming that key.
    /// </summary>
    private static void AddSignalType(
        Dictionary<string, string?> map,
        string key,
        string? dataType,
        List<MessageItem> messageList,
        string caseFilePath)
    {
        var normalizedKey = Normalize(key);
        if (normalizedKey is null)
        {
            return;
        }

        if (!map.TryAdd(normalizedKey, dataType?.Trim()))
        {
            CaseCheckHelper.AddMessage(
                messageList,
                caseFilePath,
                MessageType.Warning,
                MessageResourceText.DuplicateSignalName(normalizedKey));
        }
    }

    /// <summary>
    /// Same first-wins rule as signal types: the earlier MethodInfo stays and the repeat is
    /// reported as a warning.
    /// </summary>
    private static void AddMethod(
        Dictionary<string, MethodInfo> map,
        string key,
        MethodInfo methodInfo,
        List<MessageItem> messageList,
        string caseFilePath)
    {
        var normalizedKey = Normalize(key);
        if (normalizedKey is null)
        {
            return;
        }

        if (!map.TryAdd(normalizedKey, methodInfo))
        {
            CaseCheckHelper.AddMessage(
                messageList,
                caseFilePath,
                MessageType.Warning,
                MessageResourceText.DuplicateMethodName(normalizedKey));
        }
    }

    /// <summary>
    /// Returns null for null or whitespace input so callers can skip such keys; otherwise the value
    /// trimmed at both ends.
    /// </summary>
    private static string? Normalize(string? value)
    {
        return string.IsNullOrWhiteSpace(value)
            ? null
            : value.Trim();
    }

    #endregion 行为语义
}
