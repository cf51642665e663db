/*
 * Backs the while-step dialog. Setting Model loads the step's condition, setting MetaData fills
 * the variable list, and FetchStep writes the condition back into the step. Condition is reset to
 * empty after each FetchStep, so the stored condition only shows again once Model is set again.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class WhileEditViewModel : DialogPage, IFuncDialog
    {
        private readonly string key;

        private StepTreeItem model;

        private object metaData;

        private ObservableCollection<string> variables = [];

        private string condition;
        public string Key => key;

        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                NotifyOfPropertyChange(nameof(Model));

                // The content must be a WhileStepModel, because the cast result is used directly;
                // a null WhileCondition turns into an empty string through the Condition setter.
                Condition = (value.Content as WhileStepModel).WhileCondition;
            }
        }

        /// <summary>
        /// 元数据。
        /// </summary>
        public object MetaData
        {
            get => metaData;
            set
            {
                metaData = value;
                // The variable list is rebuilt only for MetaDataModel metadata, and null Variables
                // leaves it empty.
                if (metaData is MetaDataModel metaDataModel)
                {
                    Variables.Clear();
                    if (metaDataModel.Variables is not null)
                    {
                        foreach (var item in metaDataModel.Variables.Select(e => e.Text))
                        {
                            Variables.Add(item);
                        }
                    }
                }

                NotifyOfPropertyChange(nameof(MetaData));
            }
        }

        /// <summary>
        /// 变量。
        /// </summary>
        public ObservableCollection<string> Variables
        {
            get => variables;
            set => Set(ref variables, value);
        }

        public string Condition
        {
            get => condition;
            set
            {
                // Null is stored as empty, so Condition is never null after its first assignment.
                condition = value ?? string.Empty;
                NotifyOfPropertyChange(nameof(Condition));
            }
        }

        public WhileEditViewModel()
        {
            key = StepModelDescriptors.While.Key;

            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 200 },
                { "Height", 500 },
                { "Header", Key }
            };
        }

        /// <summary>
        /// 填充步骤的名称和参数。
        /// </summary>
        /// <param name="step"></param>
        public void FetchStep(StepTreeItem step)
        {
            // The display text is the id, then the condition clause; for example, id W1 with
            // condition i<3 gives "W1 如果 i<3则", and the parameter is "i<3".
            if (step.Content is WhileStepModel whileStepModel)
            {
                whileStepModel.WhileCondition = Condition;
                step.Text = step.Id + $" 如果 {whileStepModel.WhileCondition}则";
                whileStepModel.Name = step.Id;
                whileStepModel.Parameter = whileStepModel.WhileCondition;
            }
            // Condition is cleared even when the content is not a WhileStepModel, so the next edit
            // starts blank until Model is set.
            this.Condition = string.Empty;
        }
    }
}
