/*
 * Holds the platform settings the user can edit: service addresses and tokens, the AI status
 * polling interval, the saved-login choices, the auto-load flag, and the last project and bench
 * ids. Most properties go through Set, so a bound settings view refreshes on each change. User and
 * EncryptedPassword are plain assignments and raise no notification.
 */
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PlatformsConfiguration : PropertyChangedBase
    {
        private string polarionUrl;
        private string testBenchProject;
        private string gitPath;
        private string gitToken;
        private string repositoryUrl;
        private string respositoryToken;
        private string iPassInterfaceWorkItemServiceUrl;
        private string aiUrl;
        /// <summary>
        /// Starts at 60 when nothing else is assigned. The unit depends on the code that reads it.
        /// </summary>
        private int aiStatusSearchInterval = 60;
        private bool savePassword;
        private string user;
        /// <summary>
        /// This field is named for cipher text and is stored and returned exactly as it is given.
        /// </summary>
        private string encryptedPassword;
        private bool autoLoad;
        private string _projectId;
        private string _benchId;

        /// <summary>
        /// Polarion地址
        /// </summary>
        public string PolarionUrl
        {
            get => polarionUrl;
            set => Set(ref polarionUrl, value);
        }

        /// <summary>
        /// 测试台架地址
        /// </summary>
        public string TestBenchProject
        {
            get => testBenchProject;
            set => Set(ref testBenchProject, value);
        }

        public string GitPath
        {
            get => gitPath;
            set => Set(ref gitPath, value);
        }

        public string GitToken
        {
            get => gitToken;
            set => Set(ref gitToken, value);
        }

        public string RepositoryUrl
        {
            get => repositoryUrl;
            set => Set(ref repositoryUrl, value);
        }

        public string RespositoryToken
        {
            get => respositoryToken;
            set => Set(ref respositoryToken, value);
        }

        public string IPassInterfaceWorkItemServiceUrl
        {
            get => iPassInterfaceWorkItemServiceUrl;
            set => Set(ref iPassInterfaceWorkItemServiceUrl, value);
        }

        public string AiUrl
        {
            get => aiUrl;
            set => Set(ref aiUrl, value);
        }

        public int AiStatusSearchInterval
        {
            get => aiStatusSearchInterval;
            set => Set(ref aiStatusSearchInterval, value);
        }


        /// <summary>
        /// 是否保存密码
        /// </summary>
        public bool SavePassword
        {
            // A bound view is notified when this flag changes. Whether the password is actually
            // kept is decided by whoever reads it.
            get => savePassword;
            set => Set(ref savePassword, value);
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string User
        {
            get => user;
            // Assigns directly without Set, so changing User raises no PropertyChanged and bound
            // controls keep showing the old value.
            set => user = value;
        }

        /// <summary>
        /// 加密后的密码
        /// </summary>
        public string EncryptedPassword
        {
            get => encryptedPassword;
            // This is also a plain assignment with no change notification, like User.
            set => encryptedPassword = value;
        }

        /// <summary>
        /// 是否自动加载
        /// </summary>
        public bool AutoLoad
        {
            get => autoLoad;
            set => Set(ref autoLoad, value);
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string ProjectId
        {
            get => _projectId;
            // This id, like BenchId, is kept as text with no validation, so an empty or null value
            // passes through unchanged.
            set => Set(ref _projectId, value);
        }

        /// <summary>
        /// 台架ID
        /// </summary>
        public string BenchId
        {
            get => _benchId;
            set => Set(ref _benchId, value);
        }
    }
}
