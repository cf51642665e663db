/*
 * Keeps one recently-opened project list for the application and mirrors it to an XML file. The
 * constructor reads the file once into an observable collection sorted newest first. Each record,
 * remove or clear call edits that collection and then rewrites the whole file through Save, which
 * first copies the collection back into the configuration object. Read and write errors are
 * swallowed, so the list falls back to empty or stays unsaved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Caliburn.Micro;
using ObvoNor.Modules.MainWindow.Models;
using Solbevex.Application.Main.Framework.Utilities;

namespace ObvoNor.Modules.MainWindow.Services
{
    /// <summary>
    /// The shared creation policy gives one instance per container, so every importer sees the same
    /// History collection.
    /// </summary>
    [Export(typeof(IProjectHistoryService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ProjectHistoryService : PropertyChangedBase, IProjectHistoryService
    {
        private const int MaxHistoryCount = 20;
        private static readonly string ConfigFilePath = Path.Combine(Environment.BasePath, "常用工程.xml");
        private ProjectHistoryConfiguration config;
        private ObservableCollection<ProjectHistoryEntry> history;
        public ObservableCollection<ProjectHistoryEntry> History
        {
            get => history;
            private set => Set(ref history, value);
        }

        public ProjectHistoryService()
        {
            LoadProjectHistory();
        }

        public void RecordLocalProject(string projectFilePath)
        {
            var projectFolderPath = Path.GetDirectoryName(projectFilePath);
            // The entry is named after the folder holding the project file, so a file inside a
            // folder called Demo is shown as Demo.
            var projectFolderName = new DirectoryInfo(projectFolderPath).Name;

            UpdateHistory(new ProjectHistoryEntry
            {
                Type = ProjectType.Local,
                Name = projectFolderName,
                Path = projectFilePath,
                LastOpenedTime = DateTime.UtcNow,
                ProjectId = null,
                BenchId = null
            });
        }

        public void RecordRemoteProject(string projectId, string benchId, string displayName, string checkoutPath)
        {
            UpdateHistory(new ProjectHistoryEntry
            {
                Type = ProjectType.Remote,
                Name = displayName,
                Path = checkoutPath,
                LastOpenedTime = DateTime.UtcNow,
                ProjectId = projectId,
                BenchId = benchId
            });
        }

        public void Remove(ProjectHistoryEntry entry)
        {
            this.history.Remove(entry);
            Save();
        }

        public void Clear()
        {
            this.history.Clear();
            Save();
        }

        public void Save()
        {
            try
            {
                // Entries is replaced by a snapshot of the live collection, so the file reflects
                // the current order and removals.
                this.config.Entries = this.history.ToList();
                XmlSerialize<ProjectHistoryConfiguration>.Write(this.config, ConfigFilePath);
            }
            catch
            {
                // 保存失败时静默处理，不影响应用程序运行
            }
        }

        private void LoadProjectHistory()
        {
            try
            {
                if (File.Exists(ConfigFilePath))
                {
                    this.config = XmlSerialize<ProjectHistoryConfiguration>.Read(ConfigFilePath);
                }
            }
            catch
            {
                // 读取失败时静默处理，不影响应用程序运行
            }

            // Covers both a missing file and a failed read.
            if (this.config == null)
            {
                this.config = new ProjectHistoryConfiguration();
            }

            // 加载历史记录并按时间降序排序，限制最大数量
            this.history = new ObservableCollection<ProjectHistoryEntry>(
                this.config.Entries.OrderByDescending(e => e.LastOpenedTime).Take(MaxHistoryCount).ToList());
        }

        /// <summary>
        /// Paths are compared case-insensitively, so reopening the same path, in any letter case
        /// and whether local or remote, moves it to the top instead of adding a duplicate.
        /// </summary>
        private void UpdateHistory(ProjectHistoryEntry entry)
        {
            // 查找并移除重复项（匹配路径）
            var existingEntry = this.history.FirstOrDefault(e =>
                string.Equals(e.Path, entry.Path, StringComparison.OrdinalIgnoreCase));

            if (existingEntry != null)
            {
                this.history.Remove(existingEntry);
            }

            // 插入到列表头部
            this.history.Insert(0, entry);

            // 限制最大数量，移除末尾记录
            while (this.history.Count > MaxHistoryCount)
            {
                // Trimming from the end drops the oldest entries; with 20 stored and a new path
                // recorded, the 21st is removed.
                this.history.RemoveAt(this.history.Count - 1);
            }

            Save();
        }
    }
}
