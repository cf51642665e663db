/*
 * Tries to lock the test case file shown in a case editor and copies the result into the editor's
 * edit state. Run takes the editor's view model from the command's Tag and asks the platforms
 * service for the lock by file path and TestCaseId. Update offers the command only when a project,
 * test bench and TsProject are loaded, the service is not busy, the case has a TestCaseId and
 * editing is still off.
 */
using System;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Windows;

using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    [CommandHandler]
    public class LockCommandHandler : CommandHandlerBase<LockCommandDefinition>
    {
        [Import]
        private IPlatformsService _platformsService;
        
        public override async Task Run(Command command)
        {
            if (command.Tag is not CaseEditorViewModel vm)
                return;

            // CaseInfo may be null, in which case a null TestCaseId is passed and the service
            // decides the outcome.
            var lockResult = await _platformsService.TryLockTestCaseFileAsync(vm.FilePath, vm.CaseInfo?.TestCaseId);
            // On failure editing is switched off and LockedByOther is copied, so the editor can
            // tell a lock held elsewhere from other failures.
            if (!lockResult.Success)
            {
                vm.EditEnable = false;
                vm.LockedByOther = lockResult.LockedByOther;
                TMessageBox.Show(Properties.Resources.MsgLockFailed, lockResult.Message, MessageBoxButton.OK, 400, 260);
                return;
            }
            
            // A successful call can still report the file as held by someone else; the message is
            // shown, but the result's Locked flag alone decides EditEnable below.
            if (lockResult.LockedByOther)
            {
                TMessageBox.Show(Properties.Resources.MsgLockFailed, lockResult.Message, MessageBoxButton.OK, 400, 260);
            }
            
            vm.EditEnable = lockResult.Locked;
            vm.LockedByOther = lockResult.LockedByOther;
        }
        public override void Update(Command command)
        {
            if (command.Tag is not CaseEditorViewModel caseEditorVM)
            {
                command.Enabled = false;
                return;
            }

            if (_platformsService.DataContext.Project == null || _platformsService.DataContext.TestBench == null || _platformsService.DataContext.TsProject == null)
            {
                command.Enabled = false;
                return;
            }

            if (_platformsService.IsBusy)
            {
                command.Enabled = false;
                return;
            }

            if (caseEditorVM.CaseInfo == null || caseEditorVM.CaseInfo.TestCaseId == null)
            {
                command.Enabled = false;
                return;
            }

            // Once editing is on, the lock is already held, so locking again is not offered.
            if (caseEditorVM.EditEnable)
            {
                command.Enabled = false;
                return;
            }
            
            command.Enabled = true;
        }
    }
}
