/*
 * Declares a dialog page bound to a test-case step, exposing key, model, metadata and step
 * fetching.
 */
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin
{
    public interface IFuncDialog : IDialogPage
    {
        string Key { get; }

        StepTreeItem Model { get; set; }

        object MetaData { get; set; }

        void FetchStep(StepTreeItem step);
    }
}
