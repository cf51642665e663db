/*
 * A switch step holding one Expression string. The setter stores it unparsed and notifies on every
 * write.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Step SwitchCaseStepModel
    /// </summary>
    public class SwitchCaseStepModel : StepModel
    {
        private string expression;

        public string Expression
        {
            get => expression;
            set
            {
                expression = value;
                NotifyOfPropertyChange(nameof(Expression));
            }
        }
    }
}
