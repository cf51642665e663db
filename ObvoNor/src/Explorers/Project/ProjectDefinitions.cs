using ObvoNor.Resources;

namespace ObvoNor.Modules.Explorers.Project
{
    /// <summary>
    /// Keys of the project tree context menus, as ContextMenuDefinitions exports them.
    /// </summary>
    public static class ContextMenuIDs
    {
        public const string ProjectContextMenu = nameof(ContextMenuDefinitions.ProjectContextMenu);

        /// <summary>
        /// The fixed cases folder at the root of a project.
        /// </summary>
        public const string CaseFolderContextMenu = nameof(ContextMenuDefinitions.CaseRootFolderContextMenu);

        /// <summary>
        /// A folder inside the cases folder.
        /// </summary>
        public const string FolderContextMenu = nameof(ContextMenuDefinitions.CaseFolderContextMenu);

        public const string CaseFileContextMenu = nameof(ContextMenuDefinitions.CaseFileContextMenu);

        public const string ParameterFolderContextMenu = nameof(ContextMenuDefinitions.ParameterFolderContextMenu);

        public const string MappingFileContextMenu = nameof(ContextMenuDefinitions.MappingFileContextMenu);

        public const string ConstantFileContextMenu = nameof(ContextMenuDefinitions.ConstantFileContextMenu);

        public const string TestConfigContextMenu = nameof(ContextMenuDefinitions.TestConfigFileContextMenu);

        /// <summary>
        /// No menu is defined for a parameter file.
        /// </summary>
        public const string ParameterContextMenu = nameof(ParameterContextMenu);
    }

    /// <summary>
    /// Categories of the project tree folders.
    /// </summary>
    public static class TSFileCategoryEnum
    {
        public const string CaseFolder = nameof(CaseFolder);

        public const string ParameterFolder = nameof(ParameterFolder);
    }

    /// <summary>
    /// Icons of the project explorer commands.
    /// </summary>
    public static class ConstValues
    {
        public static string IconCopy => ResourceHelper.GetIconString("Resources/Image/复制.png");

        public static string IconCut => ResourceHelper.GetIconString("Resources/Image/剪切.png");

        public static string IconRemove => ResourceHelper.GetIconString("Resources/Image/删除_1616.png");
    }

    public static class AppRes
    {
        public static Uri ApplicationSetting => new Uri(ResourceHelper.GetIconString("Resources/Image/Setting.png"));

        public static Uri Import => new Uri(ResourceHelper.GetIconString("Resources/Image/打开.png"));

        public static Uri Paste => new Uri(ResourceHelper.GetIconString("Resources/Image/粘贴.png"));

        public const string ExplorerExe = "explorer.exe";
    }

    /// <summary>
    /// Dialog settings keys.
    /// </summary>
    public static class DialogDefinition
    {
        public const string WidthKey = "Width";

        public const string HeightKey = "Height";

        public const string TitleKey = "Title";
    }
}
