/*
 * Defines the project explorer's Copy command and its handler. Run places every selected tree item
 * on the clipboard service under the category of the first item. Update enables copying only when
 * the selected items lie under at most one fixable folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    /// <summary>
    /// Name, text and tooltip all return the same localized copy string; the icon URI is built from
    /// a constant each time it is read.
    /// </summary>
    [CommandDefinition]
    public class CopyCommandDefinition : CommandDefinition
    {
        public override string Name
        {
            get { return Resources.CopyText; }
        }

        public override String Text
        {
            get { return Resources.CopyText; }
        }

        public override String ToolTip
        {
            get { return Resources.CopyText; }
        }

        public override Uri IconSource
        {
            get { return new Uri(ConstValues.IconCopy); }
        }
    }

    [CommandHandler]
    public class CopyCommandHandler : CommandHandlerBase<CopyCommandDefinition>
    {
        [Import]
        private ClipboardService _clipboardService;

        public override Task Run(Command command)
        {
            var items = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItems;
            // A null or empty selection returns at once and leaves the clipboard untouched.
            if (items == null)
            {
                return Task.CompletedTask;
            }
            if (!items.Any())
            {
                return Task.CompletedTask;
            }

            // The whole selection is stored under the first item's Category, so a mixed selection
            // is not split by category.
            _clipboardService.Copy(items.First().Category, items.ToList(), false);

            return TaskUtility.Completed;
        }

        public override void Update(Command command)
        {
            var viewModel = IoC.Get<ProjectToolBoxViewModel>().Explorer;
            var rootGridItems = new List<TreeItemBase>();
            // For each selected item, walks up through Parent starting from the item itself to the
            // nearest FolderItem with IsFixable set, and records that folder once; an item with no
            // such folder adds nothing.
            foreach (TreeItemBase selectItem in viewModel.SelectedItems)
            {
                TreeItemBase current = selectItem;
                while (current != null)
                {
                    if (current is FolderItem { IsFixable: true } folderItem)
                    {
                        if (rootGridItems.Contains(current))
                        {
                            break;
                        }

                        rootGridItems.Add(current);
                        break;
                    }

                    current = current.Parent;
                }
            }

            // Example: items under two different fixable folders give a count of 2 and disable the
            // command; items under one such folder, or under none, give 1 or 0 and enable it.
            if (rootGridItems.Count <= 1)
            {
                command.Enabled = true;
            }
            else
            {
                command.Enabled = false;
            }
        }
    }
}
