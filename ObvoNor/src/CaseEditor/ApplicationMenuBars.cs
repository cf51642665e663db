/*
 * Names the context menus the case editor builds for its step tree and for its local mapping and
 * local variable grids, and gives each menu a display name.
 */
namespace ObvoNor.Modules.CaseEditor
{
    /// <summary>
    /// Keys of the case editor's context menus, as the editor builds them.
    /// </summary>
    public static class ApplicationMenuBars
    {
        /// <summary>
        /// Uses Entities.ContextMenu's key for the step tree, so both names refer to the same menu.
        /// </summary>
        public const string CaseEditor = Entities.ContextMenu.TestCaseStepContextMenu;
        public const string LocalMappingEditor = "Entry:ObvoNor.LocalMappingDataGrid";
        public const string LocalVariableEditor = "Entry:ObvoNor.LocalVariableDataGrid";
    }

    public static class KnownMenuDefinitionResources
    {
        public const string CaseEditorContextMenu_DisplayName = "Case Editor";
        public const string LocalMappingEditorContextMenu_DisplayName = "Local Mapping";
        public const string LocalVariableEditorContextMenu_DisplayName = "Local Variable";
    }
}
