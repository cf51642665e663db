/*
 * A step that carries a loop count.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Step Loop
    /// </summary>
    public class LoopStepModel : StepModel
    {
        /// <summary>
        /// Defaults to 0 and accepts any int, including negatives.
        /// </summary>
        private int loopNumber;

        public int LoopNumber
        {
            get => loopNumber;
            set
            {
                loopNumber = value;
                NotifyOfPropertyChange(() => LoopNumber);
            }
        }
    }
}
