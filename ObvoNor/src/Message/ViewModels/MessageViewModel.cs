/*
 * Collects messages from callers, filters them by source file and severity for display, and opens
 * the case a message points to. AddMessage, ReplaceMessages and Clear defer their work to the UI
 * thread, where items is changed, the file filter list is rebuilt and the visible list is
 * refilled. UpdateVisibleMessages then re-notifies the three summary properties. Setting
 * SelectedFile or any Show flag refilters at once. OpenMessage reuses an open case editor for the
 * context's full path, or else opens one through the project tree item or the bare path, then
 * expands and selects the step named by the context's index path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Message.Models;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Message.ViewModels
{
    [Export(typeof(IMessages))]
    public class MessageViewModel : Tool, IMessages
    {
        /// <summary>
        /// Serves both as the path of the first Files entry and as the SelectedFile value that
        /// turns the file filter off.
        /// </summary>
        private const string AllFiltersPath = "All";

        /// <summary>
        /// All three severities are shown by default.
        /// </summary>
        private bool showError = true;
        private bool showWarning = true;
        private bool showInfo = true;
        private ObservableCollection<MessageFileFilterItem> files;
        /// <summary>
        /// Every message received, in arrival order. VisibleMessages is derived from it by Filter.
        /// </summary>
        private ObservableCollection<MessageItem> items;
        /// <summary>
        /// Cleared and refilled in place, so views bound to this instance see the changes without a
        /// new collection being assigned.
        /// </summary>
        private ObservableCollection<MessageItem> visibleMessages;
        private string selectedFile;

        public override PaneLocation PreferredLocation => PaneLocation.Bottom;

        public ObservableCollection<MessageFileFilterItem> Files
        {
            get => files;
            set => Set(ref files, value);
        }

        public ObservableCollection<MessageItem> VisibleMessages
        {
            get => visibleMessages;
            set => Set(ref visibleMessages, value);
        }

        public string SelectedFile
        {
            get => selectedFile;
            set
            {
                // The list is refiltered even when Set finds the value unchanged, because its
                // result is ignored.
                Set(ref selectedFile, value);
                UpdateVisibleMessages();
            }
        }

        public bool ShowError
        {
            get => showError;
            set
            {
                Set(ref showError, value);
                UpdateVisibleMessages();
            }
        }
        public bool ShowWarning
        {
            get => showWarning;
            set
            {
                Set(ref showWarning, value);
                UpdateVisibleMessages();
            }
        }

        public bool ShowInfo
        {
            get => showInfo;
            set
            {
                Set(ref showInfo, value);
                UpdateVisibleMessages();
            }
        }

        /// <summary>
        /// Computed on each read from items and VisibleMessages. Views learn of new values only
        /// through NotifySummaryChanged.
        /// </summary>
        public string ErrorSummary => GetSummaryText(MessageType.Error, Resources.ErrorSummary);

        public string WarningSummary => GetSummaryText(MessageType.Warning, Resources.WarningSummary);

        public string InfoSummary => GetSummaryText(MessageType.Info, Resources.Message);

        public MessageViewModel()
        {
            DisplayName = Resources.Message;
            // Starts with only the All entry, which matches the initial selectedFile.
            files = new ObservableCollection<MessageFileFilterItem>()
            {
                new MessageFileFilterItem(AllFiltersPath, MessageResources.All)
            };
            items = new ObservableCollection<MessageItem>();
            visibleMessages = new ObservableCollection<MessageItem>();
            selectedFile = AllFiltersPath;
        }

        public void AddMessage(string message, MessageType type, string sourceFile = null, MessageContextBase context = null)
        {
            var item = new MessageItem()
            {
                Message = message,
                Type = type,
                SourceFile = sourceFile,
                Context = context
            };
            // The item is built on the calling thread, but the bound collections are changed only
            // on the UI thread. UpdateFiles runs first so that a vanished selection falls back to
            // All before the visible list is rebuilt.
            Execute.OnUIThread(() =>
            {
                items.Add(item);
                UpdateFiles();
                UpdateVisibleMessages();
            });
        }

        public void Clear()
        {
            Execute.OnUIThread(OnClear);
        }

        public void ReplaceMessages(string sourceFile, IEnumerable<MessageItem> messages)
        {
            Execute.OnUIThread(() =>
            {
                // The loop walks backwards so that RemoveAt does not shift entries that have not
                // been checked yet. Because AreSamePath treats null like empty, a null sourceFile
                // removes every message that has no source file.
                for (var i = items.Count - 1; i >= 0; i--)
                {
                    if (AreSamePath(items[i].SourceFile, sourceFile))
                    {
                        items.RemoveAt(i);
                    }
                }

                foreach (var message in messages)
                {
                    // Each incoming message is stamped with the key used for removal, so the next
                    // ReplaceMessages for the same file removes it again.
                    message.SourceFile = sourceFile;
                    items.Add(message);
                }

                UpdateFiles();
                UpdateVisibleMessages();
            });
        }

        public async Task OpenMessage(MessageItem message)
        {
            // Only messages whose context is a CaseContext can be opened. Null messages and any
            // other context are ignored.
            if (message?.Context is CaseContext context)
            {
                var shell = IoC.Get<Solbevex.Framework.Core.Framework.Services.IShell>();
                var caseEditor = await OpenCase(shell, context);
                if (caseEditor != null)
                {
                    // The shell is asked to open the editor whether it was reused or just opened,
                    // and only then is the step selected.
                    await shell.OpenDocumentAsync(caseEditor);
                    SelectStep(caseEditor, context);
                }
            }
        }

        private bool Filter(MessageItem item)
        {
            if (!MatchesSelectedFile(item))
            {
                return false;
            }

            // Any type other than the three known ones is hidden.
            return item.Type switch
            {
                MessageType.Error => ShowError,
                MessageType.Warning => ShowWarning,
                MessageType.Info => ShowInfo,
                _ => false
            };
        }

        private bool MatchesSelectedFile(MessageItem item)
        {
            // An empty selection also disables the filter. The match ignores case, and messages
            // without a source file appear only under All.
            return string.IsNullOrWhiteSpace(SelectedFile)
                || SelectedFile == AllFiltersPath
                || string.Equals(item.SourceFile, SelectedFile, StringComparison.OrdinalIgnoreCase);
        }

        private static bool AreSamePath(string left, string right)
        {
            // Null and empty compare as equal.
            return string.Equals(left ?? string.Empty, right ?? string.Empty, StringComparison.OrdinalIgnoreCase);
        }

        private static async Task<CaseEditorViewModel> OpenCase(Solbevex.Framework.Core.Framework.Services.IShell shell, CaseContext context)
        {
            if (string.IsNullOrWhiteSpace(context.SourceFile))
            {
                return null;
            }

            // The path is normalised against the current directory so it can be compared with the
            // editors' full FilePath values, ignoring case.
            var filePath = Path.GetFullPath(context.SourceFile);
            var openedCase = shell.Documents.OfType<CaseEditorViewModel>()
                .FirstOrDefault(caseEditor => string.Equals(caseEditor.FilePath, filePath, StringComparison.OrdinalIgnoreCase));
            if (openedCase != null)
            {
                return openedCase;
            }

            // A matching project tree item is preferred, so the new document is kept on that item.
            // The result is null when the opened document is not a CaseEditorViewModel, although
            // the shell has still opened it.
            var fileItem = FindFileItem(filePath);
            return fileItem != null
                ? await OpenDocumentAsync(shell, fileItem)
                : await OpenDocumentAsync(shell, filePath);
        }

        private static FileItem FindFileItem(string filePath)
        {
            var projectTool = IoC.Get<ProjectToolBoxViewModel>();
            var tree = projectTool.Explorer.Tree;
            return FindFileItem(tree?.Children, filePath);
        }

        /// <summary>
        /// A depth-first, pre-order search in which the first match wins. Each FileItem's path is
        /// normalised the same way as filePath before comparing.
        /// </summary>
        private static FileItem FindFileItem(IEnumerable<TreeItemBase> items, string filePath)
        {
            if (items == null)
            {
                return null;
            }

            foreach (var item in items)
            {
                if (item is FileItem fileItem
                    && string.Equals(Path.GetFullPath(fileItem.FullPath), filePath, StringComparison.OrdinalIgnoreCase))
                {
                    return fileItem;
                }

                var childItem = FindFileItem(item.Children, filePath);
                if (childItem != null)
                {
                    return childItem;
                }
            }

            return null;
        }

        private static async Task<CaseEditorViewModel> OpenDocumentAsync(Solbevex.Framework.Core.Framework.Services.IShell shell, FileItem item)
        {
            // Reuses the document already attached to the tree item, or else resolves one keyed by
            // the file extension and stores it on the item. The document is opened in the shell
            // before its content is loaded.
            item.Document ??= IoC.Get<PersistedDocument>(item.FileExtension);
            item.Document.DisplayName = item.Text;
            await shell.OpenDocumentAsync(item.Document);
            await item.Document.Load(item.FullPath);
            return item.Document as CaseEditorViewModel;
        }

        private static async Task<CaseEditorViewModel> OpenDocumentAsync(Solbevex.Framework.Core.Framework.Services.IShell shell, string filePath)
        {
            // A fresh document is resolved on every call and is not stored anywhere, unlike in the
            // FileItem overload.
            var document = IoC.Get<PersistedDocument>(Path.GetExtension(filePath));
            document.DisplayName = Path.GetFileName(filePath);
            await shell.OpenDocumentAsync(document);
            await document.Load(filePath);
            return document as CaseEditorViewModel;
        }

        private static void SelectStep(CaseEditorViewModel caseEditor, CaseContext context)
        {
            // context.Indexs is a path of child positions leading down from the tree's root.
            var selectedItem = FindItem(caseEditor.CaseEditorTree.Tree, context.Indexs);
            if (selectedItem == null)
            {
                return;
            }

            // Every ancestor, including the root, is expanded so the selected step is visible.
            for (var parent = selectedItem.Parent; parent != null; parent = parent.Parent)
            {
                parent.IsExpanded = true;
            }

            // Both the tree's selection and the item's own flag are set.
            caseEditor.CaseEditorTree.SelectedItem = selectedItem;
            selectedItem.IsSelected = true;
        }

        /// <summary>
        /// For example, [2, 0] yields root.Children[2].Children[0]. An out-of-range index returns
        /// null rather than throwing. An empty or null path also returns null, so the root itself
        /// is never selected.
        /// </summary>
        private static TreeItemBase FindItem(TreeItemBase root, IReadOnlyList<int> indexs)
        {
            if (indexs == null || indexs.Count == 0)
            {
                return null;
            }

            var item = root;
            foreach (var index in indexs)
            {
                if (index < 0 || index >= item.Children.Count)
                {
                    return null;
                }

                item = item.Children[index];
            }

            return item;
        }

        private void UpdateFiles()
        {
            // The selection is captured before Files is rebuilt so it can be kept if its file
            // still has messages.
            var selectedFile = SelectedFile;
            // Distinct ignores case and keeps the first spelling seen. Blank paths get no entry of
            // their own.
            var filePaths = items
                .Select(msg => msg.SourceFile)
                .Where(path => !string.IsNullOrWhiteSpace(path))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(path => path)
                .ToList();

            Files.Clear();
            Files.Add(new MessageFileFilterItem(AllFiltersPath, MessageResources.All));
            foreach (var filePath in filePaths)
            {
                Files.Add(MessageFileFilterItem.Create(filePath));
            }

            // If the previous file no longer has messages, for example after Clear or a
            // ReplaceMessages with an empty list, the selection returns to All. Assigning
            // SelectedFile then refilters once more.
            var newSelectedFile = Files.Any(item => string.Equals(item.Path, selectedFile, StringComparison.OrdinalIgnoreCase))
                ? selectedFile
                : AllFiltersPath;
            if (!string.Equals(SelectedFile, newSelectedFile, StringComparison.OrdinalIgnoreCase))
            {
                SelectedFile = newSelectedFile;
            }
        }

        private void UpdateVisibleMessages()
        {
            visibleMessages.Clear();

            foreach (var message in items.Where(Filter))
            {
                visibleMessages.Add(message);
            }

            NotifySummaryChanged();
        }

        private void NotifySummaryChanged()
        {
            NotifyOfPropertyChange(nameof(ErrorSummary));
            NotifyOfPropertyChange(nameof(WarningSummary));
            NotifyOfPropertyChange(nameof(InfoSummary));
        }

        private string GetSummaryText(MessageType type, string title)
        {
            // For example, with 5 errors of which 2 pass the filters, MsgShowSummary is formatted
            // with 5, the title and 2. When all 5 are visible, the text is the title followed by "
            // : 5".
            var totalCount = items.Count(item => item.Type == type);
            var visibleCount = VisibleMessages.Count(item => item.Type == type);
            if (totalCount != visibleCount)
            {
                return string.Format(Resources.MsgShowSummary, totalCount, title, visibleCount);
            }

            return $"{title} : {totalCount}";
        }

        private void OnClear()
        {
            // Emptying items reduces Files to the All entry, which resets the selection to All.
            items.Clear();
            UpdateFiles();
            UpdateVisibleMessages();
        }
    }
}
