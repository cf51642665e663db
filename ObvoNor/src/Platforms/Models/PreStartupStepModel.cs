/*
 * Tracks one step shown before startup completes: its name, whether it is in progress and whether
 * it has finished. All three notify through Set. Nothing here stops IsLoading and Finished from
 * both being true at once.
 */
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PreStartupStepModel : PropertyChangedBase
    {

        private string stepName;

        public string StepName
        {
            get => stepName;
            set => Set(ref stepName, value);
        }

        private bool isLoading;
        public bool IsLoading
        {
            get => isLoading;
            set => Set(ref isLoading, value);
        }

        private bool finished;
        public bool Finished
        {
            get => finished;
            set => Set(ref finished, value);
        }
    }
}
