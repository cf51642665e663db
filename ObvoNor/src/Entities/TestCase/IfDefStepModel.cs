/*
 * A step holding one Expression string. Its setter notifies through the name-string overload,
 * which raises the same event as the lambda form used elsewhere.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Step IfDef
    /// </summary>
    public class IfDefStepModel : StepModel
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
