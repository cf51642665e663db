/*
 * Keeps an observable list of project history entries, recorded from a local project file path or
 * from remote project, bench and checkout details, with removal, clearing and saving.
 */
using System.Collections.ObjectModel;
using ObvoNor.Modules.MainWindow.Models;

namespace ObvoNor.Modules.MainWindow.Services
{
    public interface IProjectHistoryService
    {
        ObservableCollection<ProjectHistoryEntry> History { get; }

        void RecordLocalProject(string projectFilePath);
        void RecordRemoteProject(string projectId, string benchId, string displayName, string checkoutPath);
        void Remove(ProjectHistoryEntry entry);
        void Clear();
        void Save();
    }
}
