namespace ObvoNor.Modules.CaseEditor.ViewModels.Tools
{
    /// <summary>
    /// The attached fields view imports its static members (using static); the view uses none of them.
    /// </summary>
    public class AttachedFieldEditorItemViewModel
    {
    }
}
