/*
 * Dialog view model for editing a loop step, exported as an IFuncDialog under the loop
 * descriptor's key. FetchStep copies the step Id into the LoopStepModel's Name and the loop count
 * into its Parameter text; steps with other content are left unchanged.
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
    public class LoopEditViewModel : DialogPage, IFuncDialog
    {
        public string Key => key;
        private readonly string key = StepModelDescriptors.Loop.Key;
        private StepTreeItem stepTreeItem;
        private object metaData;
        public LoopEditViewModel()
        {
            DisplayName = Resources.TitleLoopEdit;

            // 存放属性的集合
            Settings = new Dictionary<string, object>
            {                
                { "Width", 200},
                 { "Height", 300 },
                { "Title", Resources.TitleLoopEdit },
            };
        }
        public StepTreeItem Model
        {
            get => stepTreeItem;
            set
            {
                stepTreeItem = value;
                NotifyOfPropertyChange(() => Model);
            }
        }
        /// <summary>
        /// MetaData is only stored; nothing in this class reads it.
        /// </summary>
        public object MetaData { get => metaData; set => metaData = value; }
        public void FetchStep(StepTreeItem step)
        {
            if (step.Content is LoopStepModel content)
            {
                content.Name = step.Id;
                // Parameter holds LoopNumber as text, so a count of 5 gives "5".
                content.Parameter = $"{content.LoopNumber}";
            }
        }
    }
}
