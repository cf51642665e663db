/*
 * Backs the wait-step dialog. It offers four time units, and after editing it renders the step's
 * time span and unit as the step's parameter text. The display name comes from resources, while
 * the header uses the step key.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class WaitEditViewModel : DialogPage, IFuncDialog
    {
        private readonly string key;

        private StepTreeItem model;

        private object metaData;

        /// <summary>
        /// These are the unit labels offered to the view, largest first. FetchStep copies whatever
        /// unit the step holds without checking it against this list.
        /// </summary>
        private readonly List<string> timeUnits = ["天", "小时", "分钟", "秒"];
        public string Key => key;

        public WaitEditViewModel()
        {
            key = StepModelDescriptors.Wait.Key;

            DisplayName = Resources.TitleWait;
            Settings = new Dictionary<string, object>
            {
                { "Width", 200 },
                { "Height", 300 },
                { "Header", Key }
            };
        }

        /// <summary>
        /// 仿真时间单位。
        /// </summary>
        public List<string> TimeUnits => timeUnits;

        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                NotifyOfPropertyChange(() => Model);
            }
        }

        /// <summary>
        /// 元数据。
        /// </summary>
        public object MetaData
        {
            get => metaData;
            // This setter raises no change notification, unlike Model.
            set => metaData = value;
        }

        /// <summary>
        /// 填充步骤的名称和参数。
        /// </summary>
        /// <param name="item"></param>
        public void FetchStep(StepTreeItem item)
        {
            // Only WaitStepModel content is filled, and its parameter joins span and unit with one
            // space: a TimeSpan of 5 with the seconds label gives "5", a space, then that label.
            if (item.Content is WaitStepModel waitStepModel)
            {
                waitStepModel.Name = item.Id;
                waitStepModel.Parameter = $"{waitStepModel.TimeSpan} {waitStepModel.TimeUnit}";
            }
        }
    }
}
