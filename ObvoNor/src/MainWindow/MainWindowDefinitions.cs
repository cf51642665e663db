using ObvoNor.Modules.Platforms;

namespace ObvoNor.Modules.MainWindow
{
    /// <summary>
    /// Keys (IFuncDialog.Key) of the step dialogs that a project load refreshes.
    /// </summary>
    public static class FuncNode
    {
        public static string EESPortEdit => AppFuncDialogKeys.EesPort;

        public const string MAPortStartStop = AppFuncDialogKeys.MAPortStartStop;
    }

    /// <summary>
    /// Folders and files the start page works with.
    /// </summary>
    public static class ConstPath
    {
        /// <summary>
        /// Platform and Repos: the root of the remote working copies under the program folder.
        /// </summary>
        public const string Platform = Platforms.Interface.Configurations.RootFolder;

        public const string Repos = Platforms.Interface.Configurations.WorkspaceFolder;

        /// <summary>
        /// Project, and in it Resources and CaseRepositories: the layout of a local project.
        /// </summary>
        public const string Project = "Project";

        public const string Resources = "Resources";

        public const string CaseRepositories = "CaseRepositories";

        /// <summary>
        /// Folder of the user manuals beside the program.
        /// </summary>
        public const string UserManuals = "UserManuals";

        /// <summary>
        /// Search patterns of the English and Chinese manuals.
        /// </summary>
        public const string ManualPrefixEnUs = "*en_US*";

        public const string ManualPrefixZhCn = "*cn_zh*";

        /// <summary>
        /// The language code the language setting stores for English.
        /// </summary>
        public const string LanguageCodeEnUs = "en-US";
    }
}
