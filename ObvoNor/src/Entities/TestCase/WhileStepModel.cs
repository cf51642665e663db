/*
 * A loop step holding its WhileCondition text, stored unparsed and notified on every set.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Step While
    /// </summary>
    public class WhileStepModel : StepModel
    {
        /// <summary>
        /// Null until assigned, unlike StepModel's text fields, which start as
        /// Language.BlankString.
        /// </summary>
        private string whileCondition;

        public string WhileCondition
        {
            get => whileCondition;
            set
            {
                whileCondition = value;
                NotifyOfPropertyChange(nameof(WhileCondition));
            }
        }
    }
}
