/*
 * One case branch of a switch step, carrying its Condition text and notifying on every set.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class SwitchCaseItem : StepModel
    {
        private string condition;

        public string Condition
        {
            get => condition;
            set
            {
                condition = value;
                NotifyOfPropertyChange(nameof(Condition));
            }
        }
    }
}
