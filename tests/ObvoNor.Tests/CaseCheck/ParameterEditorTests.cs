/*
 * Each test loads an editor from its own temporary folder, which Dispose deletes. It then adds
 * items straight into the explorer tree, selects one, and fills the shared clipboard with
 * serialized items. Finally it calls Paste and Save and reads names back from the tree and text
 * back from the saved file. The constructor sets Caliburn's IoC lookup so that every type resolves
 * to null.
 */
using Caliburn.Micro;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Parameters.Models;
using ObvoNor.Modules.Parameters.ViewModels;
using ObvoNor.Modules.TreeGrid.ViewModels;
using ObvoNor.Framework.Utilities;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;
using Xunit;

namespace ObvoNor.Tests.CaseCheck;

/// <summary>
/// The mapping (.mpp) and constant (.cst) editors as the tree commands drive them. Copy, Cut and
/// Delete read the grid's selection (a WPF control), so the clipboard is filled here as Copy and
/// Cut fill it. One class, since both editors share the program's one clipboard.
/// </summary>
public class ParameterEditorTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory("parameters").FullName;

    public ParameterEditorTests()
    {
        IoC.GetInstance = (type, key) => null;
    }

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public async Task MappingEditor_NewFile_TakesPastedLabelsAndSavesThem()
    {
        var editor = new MappingEditorViewModel(new ExplorerViewModel());
        var path = Path.Combine(folder, "global.mpp");
        File.WriteAllText(path, "");
        // The file exists but is empty here, while the constant test loads a path that was never
        // written; both loads are awaited before any item is added.
        await editor.Load(path);
        Add(editor.Explorer, Label("Speed"));
        Add(editor.Explorer, Label("Speed_Copy"));
        // With "Speed" selected, the pasted "Speed" lands right after it, and since "Speed" and
        // "Speed_Copy" are both taken it is renamed "Speed_Copy2".
        editor.Explorer.SelectedItem = editor.Explorer.Tree.Children[0];
        ClipboardManager.Instance.Copy(XmlSerialize<List<MappingLabelItem>>.Write([Label("Speed")]));

        editor.Paste();
        await editor.Save(path);

        Assert.Equal(["Speed", "Speed_Copy2", "Speed_Copy"], Names(editor.Explorer.Tree));
        Assert.False(editor.CanSave);
        var saved = File.ReadAllText(path);
        // The slice starts at the first "<M", so any text before the root element, such as an XML
        // declaration, is not checked.
        Assert.StartsWith("<MappingEditorTree", saved[saved.IndexOf("<M")..]);
        Assert.Contains("Speed_Copy2", saved);
    }

    [Fact]
    public async Task ConstantEditor_PastesAfterTheSelection_AndSaves()
    {
        var editor = new ConstantEditorViewModel(new ExplorerViewModel());
        var path = Path.Combine(folder, "values.cst");
        await editor.Load(path);
        Add(editor.Explorer, Constant("Max"));
        Add(editor.Explorer, Constant("Min"));
        editor.Explorer.SelectedItem = editor.Explorer.Tree.Children[0];
        ClipboardManager.Instance.Copy(XmlSerialize<List<ConstantItem>>.Write([Constant("Max")]));

        editor.Paste();

        // Only one clash here: "Max" exists and "Max_Copy" is free, so the copy takes that name
        // and sits after the selected "Max".
        Assert.Equal(["Max", "Max_Copy", "Min"], Names(editor.Explorer.Tree));
        Assert.True(editor.CanSave);
        await editor.Save(path);
        Assert.Contains("<ConstantTree", File.ReadAllText(path));
        Assert.False(editor.CanSave);
    }

    [Fact]
    public void Paste_OfClipboardDataOfAnotherKind_AddsNothing_AndRemovesACutSourceOnce()
    {
        var removals = 0;
        ClipboardManager.Instance.Cut(XmlSerialize<List<ConstantItem>>.Write([Constant("Max")]), () => removals++);
        var mappings = new MappingEditorViewModel(new ExplorerViewModel());

        // Constant data does not fit the mapping editor, so nothing is added and nothing becomes
        // savable; the cut's removal callback still runs, but only once across the two pastes.
        mappings.Paste();
        mappings.Paste();

        Assert.Empty(mappings.Explorer.Tree.Children);
        Assert.False(mappings.CanSave);
        Assert.Equal(1, removals);
    }

    /// <summary>
    /// Sets Parent as well as listing the item, so the item and the tree point at each other.
    /// </summary>
    private static void Add(ExplorerViewModel explorer, TreeItemBase item)
    {
        explorer.Tree.Children.Add(item);
        item.Parent = explorer.Tree;
    }

    private static MappingLabelItem Label(string name) => new() { Content = new SignalInfo { Name = name, Source = "Engine." + name } };

    private static ConstantItem Constant(string name) => new() { Content = new ConstantInfo { Name = name, RealValue = "1" } };

    private static IEnumerable<string> Names(TreeItemBase tree) => tree.Children.Select(item => ((VariableInfo)item.Content).Name);
}
