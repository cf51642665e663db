/*
 * Holds the bindable session state for the platform connection: the user, the connection flag, the
 * selected project, the available and chosen test benches, the workspace and repository paths, and
 * the local-project flag. Every setter goes through Caliburn.Micro's Set. Set raises
 * PropertyChanged only when the new value differs from the old one, so bound views refresh only on
 * real changes.
 */
using System.Collections.ObjectModel;
using Caliburn.Micro;
using PlatformSdks.Model;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PlatFormsModel : PropertyChangedBase
    {
        private string user;
        public string User
        {
            get => user;
            set => Set(ref user, value);
        }
        private bool connected;
        /// <summary>
        /// 大平台是否已连接
        /// </summary>
        public bool Connected
        {
            get => connected;
            set => Set(ref connected, value);
        }
        ProjectInfoDto project;
        /// <summary>
        /// 大平台项目
        /// </summary>
        public ProjectInfoDto Project
        {
            get => project;
            set => Set(ref project, value);
        }
        /// <summary>
        /// Replacing the whole collection raises a change for TestBenchs. Adding or removing items
        /// notifies only through the collection itself.
        /// </summary>
        ObservableCollection<TestBenchDto> testBenchs;
        public ObservableCollection<TestBenchDto> TestBenchs
        {
            get => testBenchs;
            set => Set(ref testBenchs, value);
        }
        /// <summary>
        /// Nothing here ties TestBench to a member of TestBenchs, so keeping them consistent is up
        /// to the caller.
        /// </summary>
        TestBenchDto testBench;
        public TestBenchDto TestBench
        {
            get => testBench;
            set => Set(ref testBench, value);
        }

        private TsProjectDto tsProject;
        public TsProjectDto TsProject
        {
            get => tsProject;
            set => Set(ref tsProject, value);
        }

        private string workspacePath;
        public string WorkspacePath
        {
            get => workspacePath;
            set => Set(ref workspacePath, value);
        }

        private string repositoryPath;
        public string RepositoryPath
        {
            get => repositoryPath;
            set => Set(ref repositoryPath, value); 
        }

        private bool isLocalProject;
        /// <summary>
        /// Platform3.0项目
        /// </summary>
        public bool IsLocalProject
        {
            get => isLocalProject;
            set => Set(ref isLocalProject, value);
        }
    }
}
