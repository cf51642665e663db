/*
 * Backs the write-only signal dialog, which edits a mapping label text and a physical value for a
 * SignalStepModel step. Setting Model loads the last slash-separated segment of the label and the
 * variable's real value. FetchStep writes both back and builds the parameter text with the
 * signal's unit. Loading requires VariableInfo variable content, and FetchStep also requires
 * SignalInfo label content.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class WriteEditViewModel : DialogPage, IFuncDialog
    {
        private readonly string key;

        private StepTreeItem model;

        private string mappingLabelText;

        private string writeValue;

        private object metaData;
        public string Key => key;

        public WriteEditViewModel()
        {
            key = StepModelDescriptors.WriteOnly.Key;

            Settings = new Dictionary<string, object>
            {
                { "Width", 500 },
                { "Height", 420 },
                { "Header", Key }
            };
        }

        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                // A null model is stored and notified, but it leaves the label text and value from
                // the previous step in place.
                if (value is not null)
                {
                    if (value.Content is SignalStepModel signalStepModel)
                    {
                        if (signalStepModel.Variable.Content is VariableInfo variable)
                        {
                            // Only the part after the last slash is shown; for example, a label
                            // "Bus/Node/Speed" loads as "Speed".
                            MappingLabelText = signalStepModel.MappingLabel.Text.Split('/')
                                .Last();
                            RealValue = variable.RealValue;
                        }
                    }
                }

                NotifyOfPropertyChange(() => Model);
            }
        }

        public string MappingLabelText
        {
            get => mappingLabelText;
            set => Set(ref mappingLabelText, value);
        }

        /// <summary>
        /// RealValue is backed by writeValue, and it is the value FetchStep copies into the
        /// variable.
        /// </summary>
        public string RealValue
        {
            get => writeValue;
            set => Set(ref writeValue, value);
        }

        public object MetaData
        {
            get => metaData;
            set => Set(ref metaData, value);
        }

        /// <summary>
        /// 填充步骤的名称和参数。
        /// </summary>
        /// <param name="item"></param>
        public void FetchStep(StepTreeItem item)
        {
            if (item.Content is SignalStepModel signalStepModel)
            {
                if (signalStepModel.Variable.Content is VariableInfo variableInfo)
                {
                    if (signalStepModel.MappingLabel.Content is SignalInfo signalInfo)
                    {
                        signalStepModel.Name = item.Id;
                        item.Text = item.Id;
                        // The label text is replaced with the edited text, so a full path that was
                        // loaded as its last segment is saved back as that segment alone.
                        signalStepModel.MappingLabel.Text = MappingLabelText;
                        variableInfo.RealValue = RealValue;
                        // For example, label Speed, value 10 and unit km/h give the parameter
                        // "Speed写入物理值10 km/h".
                        signalStepModel.Parameter =
                            $"{signalStepModel.MappingLabel.Text}写入物理值{variableInfo.RealValue} {signalInfo.UnitName}";
                    }
                }
            }
        }
    }
}
