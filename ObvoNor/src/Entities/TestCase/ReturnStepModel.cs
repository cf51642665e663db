/*
 * A step that returns a rating.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 受评级的用例返回一个评级时使用
    /// </summary>
    public class ReturnStepModel : StepModel
    {
        /// <summary>
        /// Starts as the text "N/A", so a return step left unedited still yields a rating string
        /// rather than null.
        /// </summary>
        private string rating = "N/A";
        public string Rating
        {
            get => rating;
            set
            {
                rating = value;
                NotifyOfPropertyChange(() => Rating);
            }
        }
    }
}
