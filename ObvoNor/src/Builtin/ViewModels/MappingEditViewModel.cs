/*
 * Dialog view model for editing a mapping step, exported as an IFuncDialog whose Key is the
 * localized mapping-edit title, which also serves as the window title. Model raises a change
 * notification when assigned, and MetaData is only stored.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class MappingEditViewModel : DialogPage, IFuncDialog
    {
        public string Key => key;
        private readonly string key = Resources.TitleMappingEdit;
        private StepTreeItem model;
        private object metaData;
        public MappingEditViewModel()
        {
            // 存放属性的集合
            Settings = new Dictionary<string, object>
            {
                { "Width", 500 },
                { "Height", 420 },
                { "Title", Key },
            };
        }
        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                NotifyOfPropertyChange(() => Model);
            }
        }
        public object MetaData { get => metaData; set => metaData = value; }

        /// <summary>
        /// Leaves the step unchanged, because nothing from this dialog is written back.
        /// </summary>
        public void FetchStep(StepTreeItem step)
        {
        }
    }
}
