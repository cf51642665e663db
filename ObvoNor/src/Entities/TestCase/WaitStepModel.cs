/*
 * A wait step storing a duration as a number plus a unit string, both notifying on every set.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 等待操作
    /// </summary>
    public class WaitStepModel : StepModel
    {
        /// <summary>
        /// The defaults pair 1 with the unit text "ms". Any int is accepted.
        /// </summary>
        private int timeSpan = 1;
        public int TimeSpan
        {
            get => timeSpan;
            set
            {
                timeSpan = value;
                NotifyOfPropertyChange(() => TimeSpan);
            }
        }

        /// <summary>
        /// Free text; nothing here limits it to known units.
        /// </summary>
        private string timeUnit = "ms";
        public string TimeUnit
        {
            get => timeUnit;
            set
            {
                timeUnit = value;
                NotifyOfPropertyChange(() => TimeUnit);
            }
        }
    }
}
