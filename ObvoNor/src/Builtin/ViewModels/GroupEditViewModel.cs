/*
 * Edits a group step in the step tree. Setting Model copies the group's text and expectation from
 * its GroupStepModel into StepName and Expectation, the dialog edits those two properties, and
 * FetchStep copies them back onto a tree item. Model has to be set before editing and FetchStep
 * called afterwards. The item passed to FetchStep does not have to be the one held in Model.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    /// <summary>
    /// 编辑步骤组的ViewModel
    /// </summary>
    [Export(typeof(IFuncDialog))]
    public class GroupEditViewModel : DialogPage, IFuncDialog
    {
        private StepTreeItem _model;
        private string _stepName;
        private string _expectation;
        private object _metaData;

        public string Key => _key;
        private readonly string _key = Strings.GroupEditDialog;

        public GroupEditViewModel()
        {
            // The localized key serves as both the display name and the window title, and Settings
            // fixes the dialog at 400 by 600.
            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 400 },
                { "Height", 600 },
                { "Title", Key }
            };
        }
        /// <summary>
        /// 正在编辑的步骤树节点
        /// </summary>
        public StepTreeItem Model
        {
            get => _model;
            set
            {
                _model = value;
                // Only GroupStepModel content fills the fields; any other content leaves StepName
                // and Expectation at their previous values.
                if (value.Content is GroupStepModel groupStepModel)
                {
                    Expectation = groupStepModel.Expectation;
                    StepName = groupStepModel.Text;
                }
                NotifyOfPropertyChange(() => Model);
            }
        }
        /// <summary>
        /// 步骤名称
        /// </summary>
        public string StepName
        {
            get => _stepName;
            set => Set(ref _stepName, value, Strings.StepNameProperty);
        }
        /// <summary>
        /// 期望值
        /// </summary>
        public string Expectation
        {
            get => _expectation;
            set => Set(ref _expectation, value, Strings.Expectation);
        }

        /// <summary>
        /// 元数据
        /// </summary>
        public object MetaData
        {
            get => _metaData;
            set
            {
                // The value is stored as given, and no change notification is raised.
                _metaData = value;
            }
        }

        /// <summary>
        /// 将编辑结果写回步骤
        /// </summary>
        /// <param name="step"></param>
        public void FetchStep(StepTreeItem step)
        {
            // Nothing is written when the content is not a GroupStepModel. Otherwise the model's
            // Text is kept equal to the node's Text, so that both hold StepName.
            if (step.Content is GroupStepModel groupStepModel)
            {
                //同步步骤标识到步骤对象
                groupStepModel.Name = step.Id;  
                //同步组名到树节点显示的文字
                step.Text = StepName;
                groupStepModel.Text = StepName;
                groupStepModel.Expectation = Expectation;
            }
        }
    }
}
