/*
 * Dialog page for editing one LabelItem. The constructor fills Settings with a 500 by 420 size and
 * the mapping title as content, and Model holds the label being edited.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using ObvoNor.Modules.TreeGrid.Models;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.ViewModels
{
    [Export]
    public class MappingLabelEditViewModel : DialogPage, IDialogPage
    {
        LabelItem model;

        public MappingLabelEditViewModel()
        {
            Settings = new Dictionary<string, object>()
            {
                { "Width", 500 },
                { "Height", 420},
                { "Content", Resources.TitleMapping }
            };
        }
        /// <summary>
        /// The mapping editor assigns this before showing the dialog and reads it back after the
        /// dialog closes.
        /// </summary>
        public LabelItem Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
                NotifyOfPropertyChange(() => Model);
            }
        }
    }
}
