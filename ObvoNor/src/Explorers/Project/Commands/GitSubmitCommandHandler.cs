/*
 * Submits pending workspace changes through the platforms service after a check on case files. Run
 * gathers new or changed case-file paths from FileStatuses and reads each one. It collects the
 * names of cases that leave a required custom field empty or cannot be read, and any such name
 * cancels the submit and is listed in a message. Update enables the command only when a project,
 * test bench and TsProject are set, something is pending, the service is idle and no case editor
 * is dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Utilities;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Caliburn.Micro;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandHandler]
    public class GitSubmitCommandHandler : CommandHandlerBase<GitSubmitCommandDefinition>
    {
        /// <summary>
        /// Injected by import; Run and Update both read it, so it has to be set before either is
        /// called.
        /// </summary>
        [Import]
        private IPlatformsService platformsService;

        public override async Task Run(Command command)
        {
            var invalidCaseNames = new List<string>();

            // 提交前校验：对于未提交的用例文件，如果存在【必要附加项目】未填写完整，则禁止提交。
            var unsubmittedCasePaths = platformsService.FileStatuses
                .Where(e => e.Status == FileStatusType.New || e.Status == FileStatusType.Change)
                .Select(e => e.FullPath)
                .Where(e => !string.IsNullOrEmpty(e) &&
                            string.Equals(Path.GetExtension(e), FileExtensions.CaseFileExtension,
                                StringComparison.OrdinalIgnoreCase))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();

            // Paths with other extensions, empty paths and duplicates that differ only in case
            // were dropped above; files gone from disk are skipped rather than counted as invalid.
            foreach (var filePath in unsubmittedCasePaths)
            {
                if (!File.Exists(filePath)) continue;

                try
                {
                    var testCase = XmlSerialize<global::ObvoNor.Modules.Entities.TestCase.TestCase>.Read(filePath);
                    // A case without AttachedFields contributes no custom fields and therefore
                    // passes.
                    var requiredCustomFields = (testCase?.AttachedFields?.OfType<PlatformsTestCaseCustomField>() ??
                                                Enumerable.Empty<PlatformsTestCaseCustomField>())
                        .Where(e => e.Required && string.IsNullOrEmpty(e.Value))
                        .ToList();

                    if (requiredCustomFields.Any()) invalidCaseNames.Add(Path.GetFileNameWithoutExtension(filePath));
                }
                catch
                {
                    // 无法读取用例文件时，保守处理：提示用户该用例不符合提交要求
                    invalidCaseNames.Add(Path.GetFileNameWithoutExtension(filePath));
                }
            }

            if (invalidCaseNames.Any())
            {
                var message = Resources.MsgRequiredFieldsNotFilled;
                // Names are deduplicated ignoring case, so two paths in different folders that end
                // in the same file name appear as a single line under MsgRequiredFieldsNotFilled.
                foreach (var name in invalidCaseNames.Distinct(StringComparer.OrdinalIgnoreCase))
                    message += Environment.NewLine + name;

                TMessageBox.Show(Resources.MsgSubmitFiles, message, MessageBoxButton.OK, 500, 360);
                return;
            }

            // Only a failed result shows a message; success is silent.
            var result = await platformsService.SubmitAsync(string.Empty);
            if (!result.Success)
            {
                TMessageBox.Show(Resources.MsgSubmitFiles, result.Message, MessageBoxButton.OK, 400, 260);
            }
        }

        public override void Update(Command command)
        {
            if (platformsService.DataContext.Project == null || platformsService.DataContext.TestBench == null ||
                platformsService.DataContext.TsProject == null)
            {
                command.Enabled = false;
                return;
            }

            // Disabled when there is nothing to submit: no tracked file statuses and no workspace
            // changes.
            if (platformsService.FileStatuses.Count == 0 && !platformsService.HasWorkspaceFileChanges)
            {
                command.Enabled = false;
                return;
            }

            if (platformsService.IsBusy)
            {
                command.Enabled = false;
                return;
            }

            var shell = IoC.Get<IShell>();
            // Any open case editor with unsaved changes disables the command.
            if (shell.Documents.OfType<CaseEditorViewModel>().ToList().Any(e => e.IsDirty))
            {
                command.Enabled = false;
                return;
            }

            command.Enabled = !platformsService.IsBusy;
        }
    }
}
