/*
 * Edits the condition of an If-Then-Else step and makes sure the step has its two branch children.
 * Setting Model loads the step's condition into Condition, and setting MetaData refills Variables
 * with the text of each variable from a MetaDataModel. FetchStep writes the condition back, sets
 * the node text and Parameter, and adds True and False branch nodes when the step has none.
 * Condition is never null, because its setter turns null into an empty string, and FetchStep
 * clears it after writing back.
 */
using Masuit.Tools;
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
    /// 编辑IfThenElse的ViewModel
    /// </summary>
    [Export(typeof(IFuncDialog))]
    public class IfThenElseEditViewModel : DialogPage, IFuncDialog
    {
        private StepTreeItem _model;
        private object _metaData;
        public string Key => _key;
        private readonly string _key = Strings.IfThenElseDialog;

        private ObservableCollection<string> _variables = new();

        private string _condition;

        public IfThenElseEditViewModel()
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
                // The item must hold an IfThenElseStepModel. A null stored condition loads as an
                // empty string through the Condition setter.
                Condition = (value.Content as IfThenElseStepModel).Condition;
            }
        }
        public object MetaData
        {
            get => _metaData;
            set
            {
                _metaData = value;
                if (_metaData is not null)
                {
                    if(_metaData is MetaDataModel metaData)
                    {
                        // Variables is cleared and refilled in place, so bindings keep the same
                        // collection. A null MetaData or one of another type leaves the previous
                        // list in place and still raises the MetaData notification.
                        _variables.Clear();
                        if (metaData.Variables is not null)
                        {
                            _variables.AddRange(metaData.Variables.Select(e => e.Text));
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
        /// 条件
        /// </summary>
        public string Condition
        {
            get => _condition;
            set
            {
                _condition = value ?? string.Empty;
                NotifyOfPropertyChange(Strings.Condition);
            }
        }

        public void FetchStep(StepTreeItem step)
        {
            
            if (step.Content is IfThenElseStepModel stepModel)
            {
                stepModel.Condition = Condition;
                stepModel.Name = step.Id;
                // For condition x > 1, the node text becomes |x > 1|; unlike in the IfDef dialog,
                // the step Id is not part of the text.
                step.Text = $"|{stepModel.Condition}|";
                stepModel.Parameter = stepModel.Condition;
                //必须初始化两个分支节点(不允许为空)
                if (!step.Children.Any())
                {
                    // Branches are added only when the step has no children at all, so fetching
                    // again after an earlier edit does not add a second pair. Each branch gets an
                    // empty StepModel and points back to the step through Parent.
                    var trueNode = new StepTreeItem()
                    {
                        Id = "True",
                        Text = "True",
                        Icon = ResourceHelper.GetIconString("True"),
                        Parent = step,
                        Category = "分支",
                        Content = new StepModel()
                    };
                    var falseNode = new StepTreeItem()
                    {
                        Id = "False",
                        Text = "False",
                        Icon = ResourceHelper.GetIconString("不通过"),
                        Parent = step,
                        Category = "分支",
                        Content = new StepModel()
                    };
                    // True is added before False, so the first child is the true branch.
                    step.Children.Add(trueNode);
                    step.Children.Add(falseNode);
                }
            }
            // Condition is cleared even when the content is not an IfThenElseStepModel.
            Condition = string.Empty;
        }
    }
}
