namespace ObvoNor.Modules.Parameters
{
    /// <summary>
    /// Keys of the dialog settings.
    /// </summary>
    public static class SettingKeys
    {
        public const string Width = nameof(Width);
        public const string Height = nameof(Height);
        public const string Title = nameof(Title);
    }

    /// <summary>
    /// Context menu of the constant editor's tree.
    /// </summary>
    public static class MenuItemIDs
    {
        public const string eidCaseEditorExplorerContextMenu = "ExplorerContextMenu";
    }
}
