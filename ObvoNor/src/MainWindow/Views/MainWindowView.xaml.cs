/*
 * Code-behind for the main window. It turns off DWM corner rounding once the window handle exists,
 * and it runs a two-stage check before the window closes. The first stage lets the user save dirty
 * case editors, discard their changes or cancel. The second stage runs when the platforms service
 * is connected with a project and has pending changes, and lets the user submit, skip the submit
 * or cancel. Any editor discarded in the first stage is marked dirty again whenever the second
 * stage keeps the window open. After closing, other open AI chat windows are closed as well.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.Platforms.Views;

namespace ObvoNor.Modules.MainWindow.Views
{
    public partial class MainWindowView : GlowWindow
    {
        /// <summary>
        /// Mirrors the native DWM attribute identifiers, but declares only corner preference
        /// because that is the one attribute this window sets.
        /// </summary>
        public enum DWMWINDOWATTRIBUTE
        {
            /// <summary>
            /// 33 is the identifier dwmapi uses for the window corner preference attribute.
            /// </summary>
            DWMWA_WINDOW_CORNER_PREFERENCE = 33,
        }

        /// <summary>
        /// Corner preference values, passed by reference to the native call; the constructor uses
        /// only the no-rounding value.
        /// </summary>
        public enum DWM_WINDOW_CORNER_PREFERENCE
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }

        /// <summary>
        /// The preference is passed by reference, so the native side reads it through its address,
        /// and the last argument must give that value's size in bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("dwmapi.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        private static extern long DwmSetWindowAttribute(IntPtr hwnd, DWMWINDOWATTRIBUTE attribute, ref  DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);

        public MainWindowView()
        {
            this.InitializeComponent();
            // EnsureHandle creates the Win32 window before it is shown, because the DWM attribute
            // can only be applied to a handle that exists.
            IntPtr handle = new WindowInteropHelper(GetWindow(this)).EnsureHandle();

            DWMWINDOWATTRIBUTE attribute = DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE;
            DWM_WINDOW_CORNER_PREFERENCE preference = DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;

            // sizeof(uint) is 4, the same size as the int-based enum passed by reference; the
            // returned value is not checked.
            DwmSetWindowAttribute(handle, attribute, ref preference, sizeof(uint));
        }

        /// <summary>
        /// Setting e.Cancel to true keeps the window open. Stage one deals with dirty case editors
        /// and stage two with uncommitted platform changes; choosing Cancel in either stage returns
        /// at once.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Takes the dirty case editors from the shell's open documents, so only editors with
            // IsDirty set are offered for saving.
            var modifiedCaseEditors = IoC.Get<IShell>().Documents
                .OfType<CaseEditorViewModel>()
                .ToList()
                .Where(editor => editor.IsDirty)
                .ToList();

            // Holds the editors whose changes the user chose to discard, so they can be marked
            // dirty again if stage two keeps the window open.
            var discardedCaseEditors = new List<CaseEditorViewModel>();
            if (modifiedCaseEditors.Any())
            {
                // Puts each dirty editor's file name on its own line under the resource prompt;
                // for example, two dirty editors add two "- name" lines.
                var message = $"{Properties.Resources.MsgSaveModifiedCases}";
                foreach (var editor in modifiedCaseEditors)
                {
                    message += $"\n- {Path.GetFileName(editor.FilePath)}";
                }

                var result = TMessageBox.Show(
                    Properties.Resources.MsgSaveFileTitle,
                    message,
                    MessageBoxButton.YesNoCancel,
                    width: 500,
                    height: 360
                );

                if (result == MessageBoxResult.Yes)
                {
                    foreach (var editor in modifiedCaseEditors)
                    {
                        // Each Save is waited on in list order, so the close handler blocks until
                        // every save task has finished.
                        editor.Save(editor.FilePath).Wait();
                    }
                    // Clearing the list records that these editors are already handled.
                    modifiedCaseEditors.Clear();
                }
                else if (result == MessageBoxResult.No)
                {
                    foreach (var editor in modifiedCaseEditors)
                    {
                        // Clearing IsDirty applies the discard to each editor;
                        // discardedCaseEditors keeps the list so the change can be reverted.
                        editor.IsDirty = false;
                    }
                    discardedCaseEditors.AddRange(modifiedCaseEditors);
                    modifiedCaseEditors.Clear();
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    // Cancel keeps the window open and skips the platform check entirely.
                    e.Cancel = true;
                    return;
                }
            }

            var platformsService = IoC.Get<IPlatformsService>();
            // The submit prompt appears only when the service is connected and a project is
            // loaded; otherwise the handler goes straight to the local-project reset.
            if (platformsService.DataContext.Connected && platformsService.DataContext.TsProject != null)
            {
                // Pending changes means either entries in FileStatuses or the service's workspace
                // change flag being set.
                var hasUncommittedChanges = platformsService.FileStatuses.Any() || platformsService.HasWorkspaceFileChanges;
                if (hasUncommittedChanges)
                {
                    var submitResult = TMessageBox.Show(
                        Properties.Resources.MsgSubmitFiles,
                        Properties.Resources.MsgFileChangedSubmitConfirm,
                        MessageBoxButton.YesNoCancel,
                        width: 500,
                        height: 320
                    );

                    switch (submitResult)
                    {
                        case MessageBoxResult.Yes:
                            // The lambda below captures this variable, so the submit result can be
                            // read here once Wait returns.
                            ObvoNor.Modules.Platforms.Models.GitSubmitResult? gitSubmitResult = null;
                            // Runs the async submit on the thread pool and blocks until it
                            // completes, so the close decision waits for the outcome.
                            Task.Run(async () =>
                            {
                                gitSubmitResult = await platformsService.SubmitAsync(string.Empty);
                            }).Wait();

                            // A null result is handled the same as one whose Success is false.
                            if (gitSubmitResult != null && gitSubmitResult.Success)
                            {
                                e.Cancel = false;
                                if (modifiedCaseEditors.Any())
                                {
                                    foreach (var editor in modifiedCaseEditors)
                                    {
                                        editor.IsDirty = false;
                                    }
                                }
                                // Logs out only after a successful submit.
                                platformsService.Logout();
                            }
                            else
                            {
                                // A failed submit keeps the window open and makes the editors
                                // discarded in stage one dirty again; the error text comes from
                                // the result and is null when there is no result.
                                e.Cancel = true;
                                foreach (var editor in discardedCaseEditors)
                                {
                                    editor.IsDirty = true;
                                }
                                TMessageBox.Show(
                                    Properties.Resources.MsgSubmitFailed,
                                    gitSubmitResult?.Message,
                                    MessageBoxButton.OK,
                                    width: 400,
                                    height: 260
                                );
                            }
                            break;

                        // No closes without submitting, but still logs out of the platforms
                        // service.
                        case MessageBoxResult.No:
                            e.Cancel = false;
                            if (modifiedCaseEditors.Any())
                            {
                                foreach (var editor in modifiedCaseEditors)
                                {
                                    editor.IsDirty = false;
                                }
                            }
                            platformsService.Logout();
                            break;

                        case MessageBoxResult.Cancel:
                            // Undoes stage one's discards before returning, so the editors' state
                            // matches a window that stays open.
                            e.Cancel = true;
                            foreach (var editor in discardedCaseEditors)
                            {
                                editor.IsDirty = true;
                            }
                            return;
                    }
                }
            }

            // Reached on every path that doesn't return early, including the failed-submit branch,
            // which ends with break.
            if (platformsService.DataContext.IsLocalProject)
            {
                platformsService.DataContext.IsLocalProject = false;
            }
        }

        /// <summary>
        /// Closes every open AIChatView window; the reference check skips this window itself.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (window != this && window is AIChatView)
                {
                    window.Close();
                }
            }
        }

        /// <summary>
        /// Returns false for this window, which switches off whatever the GlowWindow base ties to
        /// this property.
        /// </summary>
        protected override bool ShouldShowGlow => false;
    }
}
