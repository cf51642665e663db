using System.IO;

namespace ObvoNor.Modules.Platforms.Interface
{
    /// <summary>
    /// SDK numbers of the platform factory; 3 is the SDK that implements every call the program makes.
    /// </summary>
    public static class PlatformType
    {
        public const int ClientFramework = 3;
    }

    /// <summary>
    /// Ids of the test-case custom fields the program reads.
    /// </summary>
    public static class PlatformsTestCaseFiledKey
    {
        /// <summary>
        /// The field the SDK writes the id of the user editing the case into.
        /// </summary>
        public static string EditingUserId => PlatformSdks.Platform.Aldetor.UtilityItems.AldetorPolarionConfig.TestCaseEditUserId;
    }

    /// <summary>
    /// Extension of the case files whose git status is reported; a file ending in it is
    /// extracted as an archive when a local project is uploaded.
    /// </summary>
    public static class FileItemType
    {
        public const string Ttp = ".cas";
    }

    public static class FileFilterUtils
    {
        /// <summary>
        /// Search pattern of the case files.
        /// </summary>
        public const string Ttc = "*.cas";
    }

    /// <summary>
    /// Folder layout, files and git arguments of the platform working copies.
    /// </summary>
    public static class Configurations
    {
        /// <summary>
        /// Root of the platform data under the program folder.
        /// </summary>
        public const string RootFolder = "Platform";

        /// <summary>
        /// Staging copies of local projects before their first commit.
        /// </summary>
        public const string CacheFolder = "Cache";

        /// <summary>
        /// Root of the checked-out working copies.
        /// </summary>
        public const string WorkspaceFolder = "Repos";

        /// <summary>
        /// Root of the project tree inside a working copy.
        /// </summary>
        public const string ProjectFolder = "Project";

        /// <summary>
        /// Cases folder inside the project folder; it also holds the documents.
        /// </summary>
        public static readonly string CasesFolder = Path.Combine(ProjectFolder, "Cases");

        /// <summary>
        /// Signal and library files inside the project folder.
        /// </summary>
        public static readonly string ResourcesFolder = Path.Combine(ProjectFolder, "Resources");

        /// <summary>
        /// Requirement documents inside the cases folder.
        /// </summary>
        public const string RequirementFolder = "Requirements";

        /// <summary>
        /// Folder searched for the case named by a launch link (the cases of a working copy), and left
        /// out of a first commit, whose local project keeps its cases under ConstPath.CaseRepositories.
        /// </summary>
        public static readonly string DefaultProjectsFolder = CasesFolder;

        /// <summary>
        /// Replaces the repository URL at the start of a case hyperlink to give the path inside the
        /// working copy.
        /// </summary>
        public const string CasesForderName = "";

        public const string ConfigurationFileName = "PlatformsConfiguration.xml";

        public const string CommitFirstComment = "Initial commit";

        public const string OldSlash = "/";

        public static readonly string NewSlash = Path.DirectorySeparatorChar.ToString();

        public const string RepositoryRootGitCommand = "rev-parse --show-toplevel";

        /// <summary>
        /// NUL-separated porcelain status, every untracked file listed.
        /// </summary>
        public const string StatusGitCommand = "status --porcelain=v1 -z --untracked-files=all";

        /// <summary>
        /// Put before the working directory: paths unquoted, then run in that directory.
        /// </summary>
        public const string PorcelainConfigurationFile = "-c core.quotepath=false -C \"";

        /// <summary>
        /// Put after the working directory, before the command's own arguments.
        /// </summary>
        public const string ForceCheckConfigurationFile = "\" ";

        public const string DefaultGitExecutable = "git";

        /// <summary>
        /// Key of the EES port dialog (IFuncDialog.Key).
        /// </summary>
        public static string EesPortEditDialogKey => AppFuncDialogKeys.EesPort;

        /// <summary>
        /// Key of the MAPort start/stop dialog (IFuncDialog.Key).
        /// </summary>
        public static string MAPortStartStopDialogKey => AppFuncDialogKeys.MAPortStartStop;
    }
}
