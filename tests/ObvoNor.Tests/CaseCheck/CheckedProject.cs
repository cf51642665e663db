using Caliburn.Micro;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Utilities;

namespace ObvoNor.Tests.CaseCheck;

/// <summary>
/// A project folder with signal files, the signal and library explorers loaded from it and the case
/// check joined to them, as the program does; cases are written into the folder as .cas files.
/// </summary>
internal sealed class CheckedProject : IDisposable
{
    public const string SignalFile = """
        [{"name":"Engine.Speed","dataType":"int","unit":"rpm","isReadOnly":false}]
        """;

    public CheckedProject(string signalFile = SignalFile)
    {
        IoC.GetInstance = (type, key) => null;
        Folder = Directory.CreateTempSubdirectory("casecheck").FullName;
        File.WriteAllText(Path.Combine(Folder, "sysvar.json"), signalFile);

        var signalTreeView = new ExplorerViewModel();
        Signals = new SignalExplorerViewModel(signalTreeView);
        Signals.LoadData(Folder);
        // The signal tree is read off the calling thread and handed to the explorer when complete.
        if (!SpinWait.SpinUntil(() => signalTreeView.Tree != null, 10000))
        {
            throw new TimeoutException("signal tree");
        }

        Library = new LibraryExplorerViewModel(new ExplorerViewModel());
        Library.Flush();
        Check = new Modules.Message.Services.CaseCheck(Signals, Library);
    }

    public string Folder { get; }

    public SignalExplorerViewModel Signals { get; }

    public LibraryExplorerViewModel Library { get; }

    public Modules.Message.Services.CaseCheck Check { get; }

    /// <summary>
    /// A step made from a signal or library node the way the case editor makes it: a copy.
    /// </summary>
    public StepTreeItem StepFrom(TreeItemBase tree, string text)
    {
        var node = Find(tree, text) ?? throw new InvalidOperationException(text);
        return XmlSerialize<StepTreeItem>.Clone(node);
    }

    /// <summary>
    /// A signal step on Engine.Speed with its mapping listed in the case, and a variable "count".
    /// </summary>
    public TestCase SignalCase()
    {
        var step = StepFrom(Signals.SignalTree, "Speed");
        return new TestCase
        {
            LocalMapping = [((SignalStepModel)step.Content).MappingLabel],
            LocalVariables = [new VariableItem { Text = "count", Content = new VariableInfo { Name = "count" } }],
            TestSteps = [step],
        };
    }

    public string Write(TestCase testCase, string name = "case.cas")
    {
        var path = Path.Combine(Folder, name);
        XmlSerialize<TestCase>.Write(testCase, path);
        return path;
    }

    public void Dispose()
    {
        Directory.Delete(Folder, true);
    }

    private static StepTreeItem Find(TreeItemBase item, string text)
    {
        foreach (var child in item.Children)
        {
            if (child is StepTreeItem step && step.Text == text && step.Content != null)
            {
                return step;
            }

            var found = Find(child, text);
            if (found != null)
            {
                return found;
            }
        }

        return null;
    }
}
