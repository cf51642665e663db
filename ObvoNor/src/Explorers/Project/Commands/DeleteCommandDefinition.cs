/*
 * Declares the Delete command's name, text, tooltip and icon for command registration; all three
 * strings come from the same localized resource, and the icon URI is built from a constant on each
 * access.
 */
using System;
using Caliburn.Micro;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    [CommandDefinition]
    public class DeleteCommandDefinition : CommandDefinition
    {
        public override string Name
        {
            get { return Resources.DeleteText; }
        }

        public override String Text
        {
            get { return Resources.DeleteText; }
        }

        public override String ToolTip
        {
            get { return Resources.DeleteText; }
        }

        public override Uri IconSource
        {
            get { return new Uri(ConstValues.IconRemove); }
        }
    }
}
