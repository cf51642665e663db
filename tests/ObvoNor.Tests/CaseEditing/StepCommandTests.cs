/*
 * Each test gets two fresh case editors and a MEF container that composes only the paste handler
 * and the clipboard service around a shell holding both editors. A test adds steps and fills the
 * clipboard through ClipboardService.Copy or Cut with FileType.Case. It then pastes through the
 * helper, which selects the target step, runs the handler on a command tagged with the editor and
 * refreshes the command's state. Assertions read step order, parents, mapping labels, variables
 * with their reference counts and dirty flags.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using ObvoNor.Modules.CaseEditor.Commands;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project;
using ObvoNor.Modules.Global;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// Pasting cut or copied case steps, through the paste handler as MEF joins it. (The cut, copy and
/// delete handlers read the grid's selection, a WPF control, so they are not run here; the
/// clipboard is filled as they fill it.)
/// </summary>
public class StepCommandTests
{
    private readonly CaseEditorViewModel first = CaseEditors.New();
    private readonly CaseEditorViewModel second = CaseEditors.New();
    private readonly ICommandHandler paste;
    private readonly ClipboardService clipboard;

    public StepCommandTests()
    {
        var container = new CompositionContainer(new TypeCatalog(typeof(PasteCommandHandler), typeof(ClipboardService)));
        container.ComposeExportedValue(CaseEditors.ShellWith(first, second));
        // GetExportedValue needs exactly one export of the contract, so the catalog must hold a
        // single ICommandHandler.
        paste = container.GetExportedValue<ICommandHandler>();
        clipboard = container.GetExportedValue<ClipboardService>();
        first.EditEnable = second.EditEnable = true;
    }

    private Command Paste(CaseEditorViewModel editor, TreeItemBase selected)
    {
        editor.CaseEditorTree.SelectedItem = selected;
        var command = new Command(new StepCommand()) { Tag = editor };
        // Run is waited on synchronously; Update then sets command.Enabled, which the tests expect
        // true after pasting a copy and false after pasting a cut. A null selection pastes at the
        // case's top level.
        paste.Run(command).Wait();
        paste.Update(command);
        return command;
    }

    private static VariableInfo Info(VariableItem variable) => (VariableInfo)variable.Content;

    [Fact]
    public void APasteIntoAnotherCaseBringsItsVariablesAndRenamesAClashingLabelOnce()
    {
        var copied = first.Add(CaseEditors.ReadStep("Speed", "/1/Speed", "v"));
        var alsoCopied = first.Add(CaseEditors.ReadStep("Speed", "/1/Speed", "w"));
        var target = second.Add(CaseEditors.Step("Wait"));
        second.Add(CaseEditors.Step("End"));
        // This label already exists in the target with another source, so the incoming "Speed"
        // clashes and becomes "Speed_1" once, shared by both pasted steps; each variable arrives
        // with a reference count of 1.
        second.MappingTree.Children.Add(new MappingLabelItem { Text = "Speed", Content = new SignalInfo { Source = "/2/Other" } });

        clipboard.Copy(FileType.Case, [copied, alsoCopied]);
        var command = Paste(second, target);

        // The steps keep their order after the selected step, and share one renamed label.
        Assert.Equal(["Wait", "v", "w", "End"], second.CaseEditorTree.Tree.Children.Select(s => (s.Content as SignalStepModel)?.Variable.Text ?? s.Id));
        var pasted = Assert.IsType<SignalStepModel>(second.CaseEditorTree.Tree.Children[1].Content);
        Assert.Same(second.CaseEditorTree.Tree, second.CaseEditorTree.Tree.Children[1].Parent);
        Assert.Equal("Speed_1", pasted.MappingLabel.Text);
        Assert.Same(pasted.MappingLabel, ((SignalStepModel)second.CaseEditorTree.Tree.Children[2].Content).MappingLabel);
        Assert.Equal(["Speed", "Speed_1"], second.MappingTree.Children.Select(l => l.Text));
        Assert.Equal([("v", 1), ("w", 1)], second.VariableTree.Children.Select(v => (v.Text, Info((VariableItem)v).RefCount)));
        Assert.Equal(2, first.CaseEditorTree.Tree.Children.Count);
        Assert.True(second.IsDirty);
        Assert.True(command.Enabled);
    }

    [Fact]
    public void ACutInTheSameCaseMovesTheStepAfterTheTargetOnce()
    {
        var moved = first.Add(CaseEditors.Step("A"));
        first.Add(CaseEditors.Step("B"));
        var target = first.Add(CaseEditors.Step("C"));

        // Cutting A and pasting after C in the same case leaves B, C, A, with no copy of A kept at
        // its old place.
        clipboard.Cut(FileType.Case, [moved]);
        var command = Paste(first, target);

        Assert.Equal(["B", "C", "A"], first.CaseEditorTree.Tree.Children.Select(s => s.Id));
        Assert.False(command.Enabled);
    }

    [Fact]
    public void ACutIntoAnotherCaseReleasesTheVariableInTheCaseItLeft()
    {
        var moved = first.Add(CaseEditors.ReadStep("Speed", "/1/Speed", "v"));

        clipboard.Cut(FileType.Case, [moved]);
        // With no step selected, the moved step goes into the empty second case with its variable
        // and label, and the first case loses both and is marked dirty.
        Paste(second, null);

        Assert.Empty(first.CaseEditorTree.Tree.Children);
        Assert.Empty(first.VariableTree.Children);
        Assert.True(first.IsDirty);
        Assert.Equal(["Read"], second.CaseEditorTree.Tree.Children.Select(s => s.Id));
        Assert.Equal(["v"], second.VariableTree.Children.Select(v => v.Text));
        Assert.Equal(["Speed"], second.MappingTree.Children.Select(l => l.Text));
    }

    [Theory]
    [InlineData(nameof(FileFolderType.测试步骤), true)]
    [InlineData("BuWait", false)]
    public void AContainerTakesThePastedStepAsItsLastChild(string category, bool asChild)
    {
        var copied = first.Add(CaseEditors.Step("A"));
        // With the category named by that FileFolderType member, B acts as a container and A
        // becomes its last child, leaving two top-level steps. With "BuWait" it does not, so A
        // goes after B at the top level, making three.
        var target = first.Add(CaseEditors.Step("B", category));
        target.Children.Add(CaseEditors.Step("Inside"));

        clipboard.Copy(FileType.Case, [copied]);
        Paste(first, target);

        Assert.Equal(asChild ? ["Inside", "A"] : ["Inside"], target.Children.Select(s => s.Id));
        Assert.Equal(asChild ? 2 : 3, first.CaseEditorTree.Tree.Children.Count);
    }

    /// <summary>
    /// A minimal command definition whose Name, Text and ToolTip are all its class name, used only
    /// to build the Command the handler runs.
    /// </summary>
    private class StepCommand : CommandDefinitionBase
    {
        public override string Name => nameof(StepCommand);

        public override string Text => Name;

        public override string ToolTip => Name;
    }
}
