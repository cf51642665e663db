/*
 * Backs the dialog for a return step. It offers four ratings, each the description text of a test
 * result, and after editing it copies the chosen rating into the step's parameter. The step key
 * serves as both display name and header.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    /// <summary>
    /// 返回值Tab ViewModel。
    /// </summary>
    [Export(typeof(IFuncDialog))]
    public class ReturnEditViewModel : DialogPage, IFuncDialog
    {
        private readonly string key;

        private StepTreeItem model;

        /// <summary>
        /// This is the list of rating texts shown for selection, built once in the constructor.
        /// </summary>
        private List<string> ratings;

        private object metaData;

        public string Key => key;

        public StepTreeItem Model
        {
            get => model;
            set
            {
                model = value;
                NotifyOfPropertyChange(nameof(Model));
            }
        }

        /// <summary>
        /// This setter raises no change notification, unlike Model, so a replaced list only shows
        /// if the view reads it afresh.
        /// </summary>
        public List<string> Ratings
        {
            get => ratings;
            set => ratings = value;
        }

        public object MetaData
        {
            get => metaData;
            set => metaData = value;
        }

        public ReturnEditViewModel()
        {
            key = StepModelDescriptors.Return.Key;

            //评级
            Ratings =
            [
                ETestResult.OK.Description(),
                ETestResult.NOK.Description(),
                ETestResult.Error.Description(),
                ETestResult.Stop.Description()
            ];

            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 180 },
                { "Height", 240 },
                { "Header", Key }
            };
        }

        /// <summary>
        /// 填充步骤的名称和参数。
        /// </summary>
        public void FetchStep(StepTreeItem step)
        {
            // Only ReturnStepModel content is filled; other content leaves the step untouched.
            // Parameter mirrors Rating, so a step rated with the OK description shows that same
            // text as its parameter.
            if (step.Content is ReturnStepModel returnStepModel)
            {
                returnStepModel.Name = step.Id;
                returnStepModel.Parameter = returnStepModel.Rating;
            }
        }
    }
}
