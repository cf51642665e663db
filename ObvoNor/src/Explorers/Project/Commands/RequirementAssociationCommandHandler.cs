/*
 * Adds a command that links the selected case file to requirements on the connected test platform.
 * Update enables it for one selected item while the platforms service is connected and idle. Run
 * accepts only a CaseFileItem and hands it to ProjectToolBoxViewModel.Association. The handler's
 * own Association shows a progress dialog and makes sure the case is open in an editor. It then
 * obtains the edit lock through the platform if needed, loads requirements into
 * RequirementAssociationViewModel and shows that dialog, closing the progress dialog on every exit
 * path.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Threading;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Files;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.TreeGrid.ViewModels;


namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class RequirementAssociationCommandDefinition : CommandDefinition
    {
        public override string Name => Properties.Resources.RequirementAssociation;

        public override string Text => Properties.Resources.RequirementAssociation;

        public override string ToolTip => Properties.Resources.RequirementAssociation;
    }

    [CommandHandler]
    public class RequirementAssociationCommandHandler : CommandHandlerBase<RequirementAssociationCommandDefinition>
    {
        [Import]
        private IPlatformsService _service;

        public override Task Run(Command command)
        {
            var model = IoC.Get<ProjectToolBoxViewModel>();
            if (model.Explorer.SelectedItem is not CaseFileItem caseInfoItem)
            {
                return Task.CompletedTask;
            }

            model.Association(caseInfoItem);
            return Task.CompletedTask;
        }

        public override void Update(Command command)
        {
            var expolerModel = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            var hasSelection = expolerModel?.SelectedItems != null && expolerModel.SelectedItems.Count == 1;
            // A missing service or data context counts as not connected, and a missing service
            // also counts as busy.
            var isConnected = _service?.DataContext?.Connected ?? false;
            var notBusy = _service != null && !_service.IsBusy;

            command.Enabled = hasSelection && isConnected && notBusy;
        }

        /// <summary>
        /// This method is async void, so callers cannot await it; failures inside the try only
        /// close the progress dialog.
        /// </summary>
        public async void Association(CaseFileItem caseInfo)
        {
            string traceId = Guid.NewGuid().ToString(Tsp.AutoTest.StringExtensions.Ep());
            FrameworkElement host = DialogHelper.GetMainWindowHost();
            // The progress dialog is tied to the main window through a registered GUID token.
            // Without a host, nothing is registered and the token falls back to string.Empty.
            if (host != null) Dialog.Register(traceId, host);
            var traceDialogId = host != null ? traceId : string.Empty;
            var dialog = Dialog.Show<ProgressBarView>(traceDialogId);

            var model = IoC.Get<RequirementAssociationViewModel>();
            var platformsView = IoC.Get<PlatformsViewModel>();
            var platform = platformsView.Platforms;
            var shell = IoC.Get<IShell>();
            try
            {

                // If no editor already shows this file, the document is created by file extension
                // when missing, opened in the shell and loaded from disk before the lookup below.
                if (!shell.Documents.OfType<CaseEditorViewModel>().Any(e => e.FilePath == caseInfo.FullPath))
                {
                    if (caseInfo.Document is null)
                    {
                        string fileExtension = caseInfo.FileExtension;
                        caseInfo.Document = IoC.Get<PersistedDocument>(fileExtension);
                    }

                    await shell.OpenDocumentAsync(caseInfo.Document);
                    caseInfo.Document.Load(caseInfo.FullPath).Wait();
                }

                var editorModel = shell.Documents.OfType<CaseEditorViewModel>().FirstOrDefault(e => e.FilePath == caseInfo.FullPath);
                if (editorModel is null)
                {
                    TMessageBox.Show(
                        Properties.Resources.RequirementAssociation,
                        Properties.Resources.MsgOpenCaseDocumentFailed,
                        buttonType: MessageBoxButton.OK,
                        width: 400,
                        height: 260);
                    return;
                }

                // Another user holds the lock, so no lock attempt is made.
                if (editorModel.EditEnable == false && editorModel.LockedByOther)
                {
                    TMessageBox.Show(
                        Properties.Resources.RequirementAssociation,
                        Properties.Resources.MsgCaseLockedByOther,
                        buttonType: MessageBoxButton.OK,
                        width: 400,
                        height: 260);
                    return;
                }

                if (!editorModel.EditEnable)
                {
                    // Otherwise the method tries to take the lock through the platform, passing
                    // the case's TestCaseId when the editor has case info.
                    var update = await platform.TryLockTestCaseFileAsync(editorModel.FilePath, editorModel.CaseInfo?.TestCaseId);
                    if (!update.Success)
                    {
                        TMessageBox.Show(
                            Properties.Resources.RequirementAssociation,
                            update.Message,
                            buttonType: MessageBoxButton.OK,
                            width: 400,
                            height: 260);
                        return;
                    }

                    // The editor's lock state is copied from the result even when the lock was not
                    // granted, and the next check then reports that case.
                    editorModel.EditEnable = update.Locked;
                    editorModel.LockedByOther = update.LockedByOther;

                    if (!editorModel.EditEnable)
                    {
                        TMessageBox.Show(
                            Properties.Resources.RequirementAssociation,
                            Properties.Resources.MsgNeedLockFirst,
                            buttonType: MessageBoxButton.OK,
                            width: 400,
                            height: 260);
                        return;
                    }
                }

                model.Platform = platform.Platform;
                model.Service = platform;

                // Errors while loading requirements are ignored, so the association dialog still
                // opens.
                try
                {
                    await model.LoadRequirement(editorModel);
                }
                catch
                {
                }

                // The progress dialog is closed before the modal association dialog is shown.
                dialog.Close();

                await model.ShowDialogAsync();
                editorModel = null;

            }
            catch
            {
                dialog.Close();
            }
            finally
            {
                // Early returns above leave the progress dialog open, so it is closed here if
                // still open and the host token is released.
                if (!dialog.IsClosed) dialog.Close();
                if (host != null) Dialog.Unregister(traceId, host);
            }
        }
    }
}
