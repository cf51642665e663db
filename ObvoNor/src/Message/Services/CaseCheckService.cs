/*
 * Keeps case-file messages current by checking every case file under the project's case directory
 * and then watching that directory. Start clears the messages, schedules a check one second out
 * for each matching file, and hooks watcher events. Created or changed files get a 500 ms check,
 * while deleted or renamed files have their old path's messages cleared. debounceTimers holds at
 * most one pending timer per full path, so a burst of events collapses into a single check.
 * Scheduled checks and the clearing of messages are marshalled to the UI thread, and each check
 * replaces all earlier messages for its full path.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading;
using ObvoNor.Modules.Message.Models;

namespace ObvoNor.Modules.Message.Services
{
    [Export(typeof(ICaseCheckService))]
    public class CaseCheckService : ICaseCheckService, IDisposable
    {
        #region 变量
        private readonly ICheck caseCheck;
        private readonly IMessages messages;
        /// <summary>
        /// Keyed by full path and ignoring case, so "C:\A.case" and "c:\a.case" share one pending
        /// timer.
        /// </summary>
        private readonly ConcurrentDictionary<string, Timer> debounceTimers;
        private FileSystemWatcher watcher;
        #endregion

        #region 构造函数
        [ImportingConstructor]
        public CaseCheckService(ICheck caseCheck, IMessages messages)
        {
            this.caseCheck = caseCheck;
            this.messages = messages;
            debounceTimers = new ConcurrentDictionary<string, Timer>(StringComparer.OrdinalIgnoreCase);
        }
        #endregion

        #region 实现接口
        public void Start(string projectPath)
        {
            // Tears down any earlier watcher and timers, so calling Start twice does not leave two
            // watchers running.
            Stop();

            projectPath = Path.Combine(projectPath,ObvoNor.Modules.Message.Properties.CaseReference.CaseGlobalDir);
            if (string.IsNullOrWhiteSpace(projectPath)
                || !Directory.Exists(projectPath))
            {
                // A missing case directory leaves the service stopped, and because Clear has not
                // run yet, the old messages stay.
                return;
            }

            messages.Clear();

            foreach (var path in Directory.EnumerateFiles(projectPath, "*" + ObvoNor.Modules.Message.Properties.CaseReference.CaseFileExtension, SearchOption.AllDirectories))
            {
                // Each file gets its own one-shot timer with the same delay, so all the initial
                // checks fire about one second after Start.
                ScheduleCheckFile(path, TimeSpan.FromSeconds(1));
            }

            watcher = new FileSystemWatcher(projectPath, "*" + ObvoNor.Modules.Message.Properties.CaseReference.CaseFileExtension)
            {
                IncludeSubdirectories = true,
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size,
                EnableRaisingEvents = true
            };
            watcher.Created += OnCaseFileChanged;
            watcher.Changed += OnCaseFileChanged;
            watcher.Deleted += OnCaseFileDeleted;
            watcher.Renamed += OnCaseFileRenamed;
        }

        public void Stop()
        {
            if (watcher != null)
            {
                // Turned off before the handlers are detached and the watcher is disposed.
                watcher.EnableRaisingEvents = false;
                watcher.Created -= OnCaseFileChanged;
                watcher.Changed -= OnCaseFileChanged;
                watcher.Deleted -= OnCaseFileDeleted;
                watcher.Renamed -= OnCaseFileRenamed;
                watcher.Dispose();
                watcher = null;
            }

            foreach (var timer in debounceTimers.Values)
            {
                timer.Dispose();
            }
            debounceTimers.Clear();
        }

        public void CheckFile(string caseFilePath)
        {
            if (string.IsNullOrWhiteSpace(caseFilePath))
            {
                return;
            }

            // Normalised to the same full-path key the scheduler uses, so these results replace
            // the file's earlier messages.
            var path = Path.GetFullPath(caseFilePath);
            IReadOnlyList<MessageItem> results;

            try
            {
                // A file that no longer exists yields an empty result, which clears its messages.
                results = File.Exists(path) ? caseCheck.Check(path) : Array.Empty<MessageItem>();
            }
            catch (Exception exception)
            {
                // Any exception from the check becomes a single error message for the file instead
                // of leaving the thread, so the messages still get replaced.
                results = new[]
                {
                    new MessageItem
                    {
                        Message = MessageResourceText.CheckExecutionFailed(path, exception.Message),
                        Type = MessageType.Error,
                        SourceFile = path,
                        Context = new CaseContext
                        {
                            SourceFile = path
                        }
                    }
                };
            }

            messages.ReplaceMessages(path, results);
        }
        #endregion

        #region 功能函数
        private void OnCaseFileChanged(object sender, FileSystemEventArgs e)
        {
            // Each new event restarts the 500 ms wait, so events at 0 and 300 ms lead to one check
            // at about 800 ms.
            ScheduleCheckFile(e.FullPath, TimeSpan.FromMilliseconds(500));
        }

        private void OnCaseFileDeleted(object sender, FileSystemEventArgs e)
        {
            // Dropping the pending check stops a queued run for this path after its messages have
            // been cleared.
            CancelScheduledCheck(e.FullPath);
            // Marshalled to the UI thread, like scheduled checks.
            var deletedPath = Path.GetFullPath(e.FullPath);
            Caliburn.Micro.Execute.OnUIThread(() => messages.ReplaceMessages(deletedPath, Array.Empty<MessageItem>()));
        }

        private void OnCaseFileRenamed(object sender, RenamedEventArgs e)
        {
            // The old path is handled like a deletion and the new path like a change.
            CancelScheduledCheck(e.OldFullPath);
            var oldPath = Path.GetFullPath(e.OldFullPath);
            Caliburn.Micro.Execute.OnUIThread(() => messages.ReplaceMessages(oldPath, Array.Empty<MessageItem>()));
            ScheduleCheckFile(e.FullPath, TimeSpan.FromMilliseconds(500));
        }

        private void ScheduleCheckFile(string path, TimeSpan delay)
        {
            var fullPath = Path.GetFullPath(path);
            // Disposing any timer already pending for this path means only the newest delay
            // counts.
            CancelScheduledCheck(fullPath);

            var timer = new Timer(_ =>
            {
                // The period is infinite, so the timer fires once, removes its own entry and then
                // queues the check on the UI thread.
                CancelScheduledCheck(fullPath);
                Caliburn.Micro.Execute.OnUIThread(() => CheckFile(fullPath));
            }, null, delay, Timeout.InfiniteTimeSpan);

            debounceTimers[fullPath] = timer;
        }

        private void CancelScheduledCheck(string path)
        {
            // Normalised again, so callers can pass the raw paths that the watcher reports.
            var fullPath = Path.GetFullPath(path);
            if (debounceTimers.TryRemove(fullPath, out var timer))
            {
                timer.Dispose();
            }
        }

        public void Dispose()
        {
            // Disposing only stops the watcher and the timers; it does not clear the messages.
            Stop();
        }
        #endregion
    }
}
