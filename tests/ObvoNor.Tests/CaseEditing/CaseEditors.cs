/*
 * Builds case editors with no view for the case-editing tests. New clears Caliburn's IoC hooks and
 * passes a DispatchProxy platform that answers only two getters. ReadStep and Step make signal and
 * wait steps, and Add attaches a step to an editor's tree. ShellWith wraps editors in a fake shell
 * whose Documents list is the only member that returns anything.
 */
using System.Reflection;
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// Case editors as the program makes them, with no view and an offline platform, and the steps
/// the tests put in them.
/// </summary>
internal static class CaseEditors
{
    public static CaseEditorViewModel New()
    {
        // IoC is static, so its hooks are reset here, and lookups return null or nothing instead
        // of reaching a container another test left set.
        IoC.GetInstance = (t, k) => null;
        IoC.GetAllInstances = t => [];
        IoC.BuildUp = o => { };
        // The platform proxy returns an empty model and an empty status list for those two
        // properties, and null for every other member, method calls included.
        return new CaseEditorViewModel(new ExplorerViewModel(), DispatchProxy.Create<IPlatformsService, OfflinePlatform>());
    }

    public static StepTreeItem ReadStep(string label, string source, string variable) => new()
    {
        Id = "Read",
        Category = "SignalVar",
        Content = new SignalStepModel
        {
            MappingLabel = new MappingLabelItem { Text = label, Content = new SignalInfo { Name = label, Source = source } },
            Variable = new VariableItem { Text = variable, Content = new VariableInfo { Name = variable, DataType = "int32", RefCount = 1 } },
            ValueEnabled = true
        }
    };

    public static StepTreeItem Step(string id, string category = "BuWait") => new() { Id = id, Text = id, Category = category, Content = new WaitStepModel() };

    /// <summary>
    /// Puts the step at the root of the case, with the variable it uses in the local list.
    /// </summary>
    public static StepTreeItem Add(this CaseEditorViewModel editor, StepTreeItem step)
    {
        editor.CaseEditorTree.Tree.Children.Add(step);
        // Parent is set by hand so the step links back to the root, as the steps of a loaded case
        // do.
        step.Parent = editor.CaseEditorTree.Tree;
        // Only signal steps bring a variable into the local list; other step types add nothing
        // there.
        if (step.Content is SignalStepModel signal)
            editor.VariableTree.Children.Add(signal.Variable);
        return step;
    }

    public static IShell ShellWith(params CaseEditorViewModel[] editors)
    {
        // DispatchProxy.Create returns an instance of a class derived from FakeShell, so the cast
        // through object reaches its Documents list.
        var shell = DispatchProxy.Create<IShell, FakeShell>();
        ((FakeShell)(object)shell).Documents.AddRange(editors);
        return shell;
    }

    public class OfflinePlatform : DispatchProxy
    {
        protected override object Invoke(System.Reflection.MethodInfo method, object[] args) => method.Name switch
        {
            "get_DataContext" => new PlatFormsModel(),
            "get_FileStatuses" => new List<GitFileStatus>(),
            _ => null
        };
    }

    public class FakeShell : DispatchProxy
    {
        public BindableCollection<IDocument> Documents { get; } = [];

        protected override object Invoke(System.Reflection.MethodInfo method, object[] args) =>
            method.Name == "get_Documents" ? Documents : null;
    }
}
