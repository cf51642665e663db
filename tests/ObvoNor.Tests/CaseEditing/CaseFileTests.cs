/*
 * Covers the case file format and the editor around it. XmlSerialize writes and reads a TestCase
 * holding every step model. The editor's Load spreads a file over its step tree, mapping and
 * variable lists, case info and custom fields, and Save writes them back. Failed loads and local
 * mapping of a signal are checked as well, each test working on one temporary file that Dispose
 * removes.
 */
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.Platforms.Models;
using Solbevex.Application.Main.Framework.Utilities;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// A .cas file opened into the case editor and saved back.
/// </summary>
public class CaseFileTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file and returns its path; each test overwrites it.
    /// </summary>
    private readonly string path = Path.GetTempFileName();

    public void Dispose() => File.Delete(path);

    [Fact]
    public void EveryStepTypeReadsBackAsWritten()
    {
        var variable = new VariableItem { Text = "x", Content = new VariableInfo { Name = "x", DataType = "int32", RefCount = 2 } };
        var label = new MappingLabelItem { Text = "Speed", Content = new SignalInfo { FullPath = "Bus/Speed", Source = "/1/Speed", DataType = "double" } };
        // A group with a nested wait step checks that children are written and read back under
        // their parent.
        var group = new StepTreeItem { Id = "Group", Content = new GroupStepModel { Result = "OK" } };
        group.Children.Add(new StepTreeItem { Id = "Wait", Content = new WaitStepModel { TimeSpan = 5, TimeUnit = "ms" } });
        // SwitchCase appears twice, once for the switch step and once for a case item, and only
        // the Content type tells them apart.
        var steps = new List<StepTreeItem>
        {
            group,
            new() { Id = "For", Content = new LoopStepModel { LoopNumber = 3 } },
            new() { Id = "While", Content = new WhileStepModel { WhileCondition = "$x < 3" } },
            new() { Id = "If", Content = new IfThenElseStepModel { Condition = "$x == 1" } },
            new() { Id = "IfDef", Content = new IfDefStepModel { Expression = "$x" } },
            new() { Id = "SwitchCase", Content = new SwitchCaseStepModel { Expression = "$x" } },
            new() { Id = "SwitchCase", Content = new SwitchCaseItem { Condition = "1" } },
            new() { Id = "Return", Content = new ReturnStepModel { Rating = "OK" } },
            new() { Id = "Read", Content = new SignalStepModel { MappingLabel = label, Variable = variable, ValueEnabled = true, Expectation = "==,5" } },
            new() { Id = "Read", Content = new VectorSignalStepModel { ColumnsCount = 2, ExpectedValues = { new ExpectedValueCell { Index = 1, ExpectationValue = "7", IsSelected = true } } } },
            new() { Id = "MiniApi", Content = new ApiStepModel { Method = new MethodInfo { Name = "Open", Arguments = [new ArgumentInfo { Name = "a", DefaultValue = "1" }] }, Variable = variable } },
            new() { Id = "EesPortStep", Content = new EesPortStepModel { Method = new MethodInfo { Name = "Eol" } } },
            new() { Id = "BitExtract", Content = new BitExtractStepModel { StartBit = 4, BitLength = 8, Expression = "0x12", SaveIn = "$x" } },
        };
        XmlSerialize<TestCase>.Write(new TestCase
        {
            TestSteps = steps,
            LocalMapping = [label],
            LocalVariables = [variable],
            AttachedFields = [new PlatformsTestCaseInfo(), new PlatformsTestCaseCustomField()]
        }, path);

        var read = XmlSerialize<TestCase>.Read(path);

        // The content types must come back in the same order, so each derived model has to be read
        // back as its own type, not as the base.
        Assert.Equal(steps.Select(s => s.Content.GetType()), read.TestSteps.Select(s => s.Content.GetType()));
        Assert.Equal(5, ((WaitStepModel)read.TestSteps[0].Children[0].Content).TimeSpan);
        // Index 8 is the Read step with a signal, and its label's Source survives through the
        // nested content.
        Assert.Equal("/1/Speed", ((SignalInfo)((SignalStepModel)read.TestSteps[8].Content).MappingLabel.Content).Source);
        var cell = Assert.Single(((VectorSignalStepModel)read.TestSteps[9].Content).ExpectedValues);
        // IsSelected was written as true but reads back false, so the cell's selection is not kept
        // in the file while its value is.
        Assert.Equal(("7", false), (cell.ExpectationValue, cell.IsSelected));
        Assert.Equal("1", ((ApiStepModel)read.TestSteps[10].Content).Method.Arguments[0].DefaultValue);
        Assert.Equal("$x", ((BitExtractStepModel)read.TestSteps[12].Content).SaveIn);
        Assert.Equal(2, ((VariableInfo)read.LocalVariables[0].Content).RefCount);
        // Attached fields of two different types keep their types and their order.
        Assert.Equal([typeof(PlatformsTestCaseInfo), typeof(PlatformsTestCaseCustomField)], read.AttachedFields.Select(f => f.GetType()));
    }

    [Fact]
    public async Task TheEditorOpensACaseAndSavesItBack()
    {
        var group = CaseEditors.Step("Group", "BuGroup");
        group.Children.Add(CaseEditors.Step("Wait"));
        var read = CaseEditors.ReadStep("Speed", "/1/Speed", "v");
        var signal = (SignalStepModel)read.Content;
        XmlSerialize<TestCase>.Write(new TestCase
        {
            TestSteps = [group, read],
            LocalMapping = [signal.MappingLabel],
            LocalVariables = [signal.Variable],
            AttachedFields = [new PlatformsTestCaseCustomField(), new PlatformsTestCaseInfo()]
        }, path);
        var editor = CaseEditors.New();

        await editor.Load(path);

        var steps = editor.CaseEditorTree.Tree.Children;
        Assert.Equal(2, steps.Count);
        // Load sets Parent on each step: the root for top-level steps and the group for the
        // group's child.
        Assert.Same(editor.CaseEditorTree.Tree, steps[0].Parent);
        Assert.Same(steps[0], steps[0].Children[0].Parent);
        Assert.Single(editor.MappingTree.Children);
        Assert.Single(editor.VariableTree.Children);
        // Load splits the attached fields, putting the case info in CaseInfo and the custom field
        // in CustomFields.
        Assert.NotNull(editor.CaseInfo);
        Assert.Single(editor.CustomFields);
        Assert.True(editor.EditEnable);

        steps.RemoveAt(0);
        editor.IsDirty = true;
        await editor.Save(path);

        // Save clears IsDirty after writing.
        Assert.False(editor.IsDirty);
        var saved = XmlSerialize<TestCase>.Read(path);
        Assert.Equal(["Read"], saved.TestSteps.Select(s => s.Id));
        Assert.Single(saved.LocalVariables);
        // The file had the custom field first, yet the saved file has the case info first, so Save
        // rebuilds the list in its own order instead of keeping what Load read.
        Assert.Equal([typeof(PlatformsTestCaseInfo), typeof(PlatformsTestCaseCustomField)], saved.AttachedFields.Select(f => f.GetType()));
    }

    [Fact]
    public async Task AFileThatIsNoCaseFailsToOpenAndIsReadAgainOnceItIsOne()
    {
        File.WriteAllText(path, "not xml");
        var editor = CaseEditors.New();

        // Text that is not XML makes the serializer throw InvalidOperationException, which Load
        // lets through, and CaseLoaded stays false.
        await Assert.ThrowsAsync<InvalidOperationException>(() => editor.Load(path));
        Assert.False(editor.CaseLoaded);
        XmlSerialize<TestCase>.Write(new TestCase { TestSteps = [CaseEditors.Step("Wait")] }, path);
        // The same editor can load again after a failed load.
        await editor.Load(path);

        Assert.Single(editor.CaseEditorTree.Tree.Children);
    }

    [Fact]
    public void MappingASignalLocallyAddsACopyOfItsLabelAndMarksTheCaseChanged()
    {
        var editor = CaseEditors.New();
        var signal = CaseEditors.ReadStep("Speed", "/1/Speed", "v");
        ((SignalStepModel)signal.Content).ValueEnabled = false;

        // The second call with the same step adds nothing more to the mapping list.
        editor.ExecuteMappingLocal(signal);
        editor.ExecuteMappingLocal(signal);

        var label = Assert.IsType<MappingLabelItem>(Assert.Single(editor.MappingTree.Children));
        // The label in the list is a new instance with the same Text, not the step's own label.
        Assert.NotSame(((SignalStepModel)signal.Content).MappingLabel, label);
        Assert.Equal("Speed", label.Text);
        // ValueEnabled is off on this step, and the local variable list stays empty.
        Assert.Empty(editor.VariableTree.Children);
        Assert.True(editor.IsDirty);
    }
}
