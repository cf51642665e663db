/*
 * Tests CaseCheck against a temporary project that holds one signal, Engine.Speed of type int, and
 * the library explorer's tree. A correct case starts from the signal step, with its mapping and
 * the variable count listed. Each test breaks one thing, writes the case as case.cas and expects
 * the exact MessageResourceText message and type. Differing shapes, such as a data type or an
 * argument count, are warnings, while empty or unknown names are errors.
 */
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Message.Models;
using Xunit;

namespace ObvoNor.Tests.CaseCheck;

public class CaseCheckTests : IDisposable
{
    private readonly CheckedProject project = new();

    public void Dispose() => project.Dispose();

    [Fact]
    public void Check_CaseMadeFromTheSignalAndLibraryTrees_HasNoMessages()
    {
        var testCase = project.SignalCase();
        // OpenEesPort's step from the library carries a save variable. Listing that variable in
        // the case and enabling the value makes it known, so the step adds no message.
        var api = project.StepFrom(project.Library.LibraryTree, "OpenEesPort");
        testCase.LocalVariables.Add(((ApiStepModel)api.Content).Variable);
        ((ApiStepModel)api.Content).ValueEnabled = true;
        testCase.TestSteps.Add(api);
        // Braces and a leading $ name variables, and these steps refer only to count, which
        // SignalCase lists.
        testCase.TestSteps.Add(new StepTreeItem { Text = "if", Content = new IfThenElseStepModel { Condition = "{count} > 1" } });
        testCase.TestSteps.Add(new StepTreeItem { Text = "bits", Content = new BitExtractStepModel { Expression = "{count}", SaveIn = "$count" } });

        Assert.Empty(project.Check.Check(project.Write(testCase)));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("not xml")]
    public void Check_MissingOrUnreadableFile_GivesOneFileError(string content)
    {
        // With null the file is never written, so one case checks a missing file and the other a
        // file that is not XML.
        var path = Path.Combine(project.Folder, "broken.cas");
        if (content != null)
        {
            File.WriteAllText(path, content);
        }

        var message = Assert.Single(project.Check.Check(path));

        Assert.Equal(MessageType.Error, message.Type);
        // The text comes from the check's own resources, which name the file.
        Assert.Contains(path, message.Message);
        // There is no step position, because the error is about the file as a whole.
        Assert.Null(((CaseContext)message.Context).Indexs);
    }

    [Theory]
    [InlineData("mapping empty", MessageType.Error)]
    [InlineData("mapping not in case", MessageType.Error)]
    [InlineData("signal unknown", MessageType.Error)]
    [InlineData("data type differs", MessageType.Warning)]
    [InlineData("save variable unknown", MessageType.Error)]
    [InlineData("expectation variable unknown", MessageType.Error)]
    public void Check_SignalStep_ReportsEachRule(string rule, MessageType type)
    {
        // Each row breaks one rule of a correct signal case, so exactly one message of the given
        // type is expected.
        var testCase = project.SignalCase();
        var step = testCase.TestSteps[0];
        var model = (SignalStepModel)step.Content;
        var signal = (SignalInfo)model.MappingLabel.Content;
        string expected;
        switch (rule)
        {
            case "mapping empty":
                // A mapping made only of a space counts as empty.
                model.MappingLabel.Text = " ";
                expected = MessageResourceText.GetSignalMappingEmpty(step.Text);
                break;
            case "mapping not in case":
                testCase.LocalMapping.Clear();
                expected = MessageResourceText.GetSignalPathNotFound(model.MappingLabel.Text, signal.Source);
                break;
            case "signal unknown":
                // Engine.Rpm is not in the signal file. The case's mapping entry is set to the
                // same renamed signal, so only the missing definition is reported.
                signal.FullPath = signal.Source = "Engine.Rpm";
                testCase.LocalMapping[0].Content = signal;
                expected = MessageResourceText.GetSignalDefinitionNotFound("Engine.Rpm");
                break;
            case "data type differs":
                signal.DataType = "float";
                // The arguments give the step's type first, then the type in the signal file, and
                // the difference is only a warning.
                expected = MessageResourceText.GetSignalDataTypeMismatch(signal.FullPath, "float", "int");
                break;
            case "save variable unknown":
                model.ValueEnabled = true;
                // ghost is not among the case's variables, which hold only count.
                model.Variable = new VariableItem { Text = "ghost" };
                expected = MessageResourceText.UnknownVariable(MessageResourceText.SaveVariable, "ghost");
                break;
            default:
                model.ExpectationEnabled = true;
                // The braces name ghost as a variable, which the case does not have.
                model.ExpectationValue = "{ghost} + 1";
                expected = MessageResourceText.UnknownSignalVariable(MessageResourceText.SignalExpectation, "ghost");
                break;
        }

        var message = Assert.Single(project.Check.Check(project.Write(testCase)));

        Assert.Equal((type, expected), (message.Type, message.Message));
    }

    [Theory]
    [InlineData("unknown method", MessageType.Error)]
    [InlineData("no method name", MessageType.Error)]
    [InlineData("no namespace", MessageType.Error)]
    [InlineData("argument count", MessageType.Warning)]
    [InlineData("argument name", MessageType.Warning)]
    [InlineData("argument type", MessageType.Warning)]
    [InlineData("argument value", MessageType.Error)]
    public void Check_ApiStep_ComparesItsMethodWithTheLibrary(string rule, MessageType type)
    {
        // The step is cloned from the library and placed alone in a case, so each rule compares
        // its method with the library's method and arguments.
        var step = project.StepFrom(project.Library.LibraryTree, "OpenEesPort");
        var method = ((ApiStepModel)step.Content).Method;
        var argument = method.Arguments[0];
        string expected;
        switch (rule)
        {
            case "unknown method":
                method.Name = "Reset";
                expected = MessageResourceText.UnknownMethod("Reset");
                break;
            case "no method name":
                method.Name = "";
                expected = MessageResourceText.AutomationMethodEmpty(step.Text);
                break;
            case "no namespace":
                method.Namespace = null;
                expected = MessageResourceText.MethodNameEmpty(method.Name);
                break;
            case "argument count":
                method.Arguments.Add(new ArgumentInfo { Name = "Extra", DataType = "int" });
                // The step has two arguments against one in the library.
                expected = MessageResourceText.GetMethodArgumentCountMismatch(method.Name, 2, 1);
                break;
            case "argument name":
                argument.Name = "Port";
                // Positions count from 1, so Arguments[0] is reported as argument 1; IEesPort is
                // the library's name for it.
                expected = MessageResourceText.GetMethodArgumentNameMismatch(method.Name, 1, "Port", "IEesPort");
                break;
            case "argument type":
                argument.DataType = "int";
                expected = MessageResourceText.GetMethodArgumentTypeMismatch(method.Name, argument.Name, "int", "EESPortOptions");
                break;
            default:
                argument.RealValue = "{ghost}";
                // Shape mismatches are warnings, but a value that names an unknown variable is an
                // error.
                expected = MessageResourceText.UnknownSignalVariable(MessageResourceText.ArgumentValue(argument.Name), "ghost");
                break;
        }

        var message = Assert.Single(project.Check.Check(project.Write(new TestCase { TestSteps = [step] })));

        Assert.Equal((type, expected), (message.Type, message.Message));
    }

    [Fact]
    public void Check_ArgumentNameAndTypeDifferingOnlyInCaseAndSpaces_AreEqual()
    {
        var step = project.StepFrom(project.Library.LibraryTree, "OpenEesPort");
        var argument = ((ApiStepModel)step.Content).Method.Arguments[0];
        // Compared with IEesPort and EESPortOptions, these differ only in letter case and outer
        // spaces, which the check ignores, so no message is expected.
        argument.Name = " ieesport ";
        argument.DataType = "eesportoptions";

        Assert.Empty(project.Check.Check(project.Write(new TestCase { TestSteps = [step] })));
    }

    [Fact]
    public void Check_ExpressionsOfControlFlowSteps_NameKnownVariables()
    {
        // Nested under a first step, so the message points at position [0, 0].
        var testCase = project.SignalCase();
        testCase.TestSteps[0].Children.Add(new StepTreeItem { Text = "nested", Content = new IfThenElseStepModel { Condition = "{ghost}" } });

        var message = Assert.Single(project.Check.Check(project.Write(testCase)));

        Assert.Equal(MessageResourceText.UnknownSignalVariable(MessageResourceText.IfCondition, "ghost"), message.Message);
        Assert.Equal([0, 0], ((CaseContext)message.Context).Indexs);
    }

    [Theory]
    [InlineData(" ", "")]
    [InlineData("$ghost", "ghost")]
    [InlineData("{count}{ghost}", "ghost")]
    public void Check_BitExtractSaveIn_MustBeAKnownVariable(string saveIn, string unknown)
    {
        // A SaveIn of only a space gives the empty-name message. With $ghost or {count}{ghost},
        // count is known and ghost is reported.
        var testCase = project.SignalCase();
        testCase.TestSteps.Add(new StepTreeItem { Text = "bits", Content = new BitExtractStepModel { SaveIn = saveIn } });

        var message = Assert.Single(project.Check.Check(project.Write(testCase)));

        var label = MessageResourceText.SaveVariable;
        Assert.Equal(
            unknown == "" ? MessageResourceText.VariableNameEmpty(label) : MessageResourceText.UnknownVariable(label, unknown),
            message.Message);
    }

    [Fact]
    public void Check_SignalNamedTwiceInTheSignalFiles_WarnsOnce_PerName()
    {
        // The signal file names Engine.Speed twice.
        using var twice = new CheckedProject("""
            [{"name":"Engine.Speed","dataType":"int"},{"name":"Engine.Speed","dataType":"int"}]
            """);

        var messages = twice.Check.Check(twice.Write(twice.SignalCase()));

        Assert.All(messages, message => Assert.Equal(MessageType.Warning, message.Type));
        // One duplicate warning comes for the signal's tree path and one for its name, in that
        // order, and there are no other messages.
        Assert.Equal(
            [MessageResourceText.DuplicateSignalName("System/SystemVariable/Engine/Speed"), MessageResourceText.DuplicateSignalName("Engine.Speed")],
            messages.Select(message => message.Message));
    }
}
