/*
 * A step holding the Condition text of an if-then-else branch. The setter stores it unparsed and
 * notifies on every set.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Step IfThenElse
    /// </summary>
    public class IfThenElseStepModel : StepModel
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
