namespace ObvoNor.Modules.Editors.ViewModels.CodeEditor
{
    /// <summary>
    /// The code editor's API groups; their names are the namespaces of the library methods.
    /// </summary>
    public static class CodeEditorViewModel
    {
        public const string IEesPort = nameof(IEesPort);
    }
}
