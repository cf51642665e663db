/*
 * A step that adds only a Result string, which notifies bindings on every set.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class GroupStepModel : StepModel
    {
        private string result;

        public string Result
        {
            get => result;
            set
            {
                result = value;
                NotifyOfPropertyChange(() => Result);
            }
        }
    }
}
