namespace ObvoNor.Modules.Entities
{
    /// <summary>
    /// Keys under which the context menus of items are built.
    /// </summary>
    public static class ContextMenu
    {
        public const string TestCaseStepContextMenu = "Entry:ObvoNor.CaseEditorTree";
    }
}
