/*
 * Defines the Cut command and a handler that passes the current project-explorer selection to the
 * clipboard service as a cut, under the first selected item's category. The handler has no Update
 * override, so enabling is left to CommandHandlerBase.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Threading;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    /// <summary>
    /// Name, text and tooltip share one localized cut string; the icon URI is created from a
    /// constant on each read.
    /// </summary>
    [CommandDefinition]
    public class CutCommandDefinition : CommandDefinition
    {
        public override string Name
        {
            get { return Resources.CutText; }
        }

        public override String Text
        {
            get { return Resources.CutText; }
        }

        public override String ToolTip
        {
            get { return Resources.CutText; }
        }

        public override Uri IconSource
        {
            get { return new Uri(ConstValues.IconCut); }
        }
    }

    [CommandHandler]
    public class CutCommandHandler : CommandHandlerBase<CutCommandDefinition>
    {
        [Import]
        private ClipboardService _clipboardService;

        public override Task Run(Command command)
        {
            var items = IoC.Get<ProjectToolBoxViewModel>().Explorer.SelectedItems;
            // A null or empty selection ends the command without touching the clipboard.
            if (items == null)
            {
                return Task.CompletedTask;
            }

            if (!items.Any())
            {
                return Task.CompletedTask;
            }

            // The entire selection is cut under the Category of its first item, whatever the
            // categories of the other items.
            _clipboardService.Cut(items.First().Category, items.ToList(), false);

            return TaskUtility.Completed;
        }
    }
}
