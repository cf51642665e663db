/*
 * Edits the expression of an IfDef step. Setting Model loads the step's expression, and setting
 * MetaData fills Variables with the text of each variable from a MetaDataModel for the view to
 * offer. FetchStep writes the expression back and rebuilds the node's text. Expression is never
 * null, because its setter turns null into an empty string. FetchStep clears Expression
 * afterwards, so each use of the dialog starts from whatever the next Model assignment loads.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    /// <summary>
    /// 编辑IfDef的ViewModel
    /// </summary>
    [Export(typeof(IFuncDialog))]
    public class IfDefEditViewModel : DialogPage, IFuncDialog
    {
        private StepTreeItem _model;
        private object _metaData;

        public string Key => _key;
        private readonly string _key = Strings.IfDefEditDialog;

        private ObservableCollection<string> _variables = new();

        private string _expression;

        public IfDefEditViewModel()
        {
            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 200 }, { "Height", 500 }, { "Title", Key }
            };
        }
        public StepTreeItem Model
        {
            get => _model;
            set
            {
                _model = value;
                NotifyOfPropertyChange(Strings.Model);
                // The content is cast with as and then dereferenced, so the item must hold an
                // IfDefStepModel. A null or empty stored expression both load as an empty string.
                Expression = string.IsNullOrEmpty((value.Content as IfDefStepModel).Expression)
                    ? string.Empty
                    : (value.Content as IfDefStepModel).Expression;
            }
        }
        public object MetaData
        {
            get => _metaData;
            set
            {
                _metaData = value;
                if (_metaData is MetaDataModel metaData)
                {
                    // The existing collection is cleared and refilled in place rather than
                    // replaced, so a view bound to Variables sees the new items. A MetaData value
                    // that is not a MetaDataModel leaves the previous list untouched.
                    _variables.Clear();
                    if (metaData.Variables is not null)
                    {
                        foreach (string item in metaData.Variables.Select(e => e.Text))
                        {
                            _variables.Add(item);
                        }
                    }
                }
                NotifyOfPropertyChange(Strings.MetaData);
            }
        }
        /// <summary>
        /// 变量
        /// </summary>
        public ObservableCollection<string> Variables
        {
            get => _variables;
            set => Set(ref _variables, value, Strings.Variables);

        }
        /// <summary>
        /// 表达式
        /// </summary>
        public string Expression
        {
            get => _expression;
            set
            {
                _expression = value ?? string.Empty;
                NotifyOfPropertyChange(Strings.Expression);
            }
        }

        public void FetchStep(StepTreeItem step)
        {
            if (step.Content is IfDefStepModel stepModel)
            {
                stepModel.Expression = Expression;
                // For step Id S1 and expression DEBUG, the node text becomes S1|DEBUG|. Parameter
                // receives the same expression string.
                step.Text = $@"{step.Id}|{stepModel.Expression}|";
                stepModel.Name = step.Id;
                stepModel.Parameter = stepModel.Expression;
            }
            // The reset runs even when the content is not an IfDefStepModel.
            Expression = string.Empty;
        }
    }
}
