using Caliburn.Micro;

namespace ObvoNor.Modules.CaseEditor.ViewModels.Tools
{
    /// <summary>
    /// One row of the attached fields panel of the case editor.
    /// </summary>
    public class AttachedFieldEditorItemViewModel : PropertyChangedBase
    {
    }
}
