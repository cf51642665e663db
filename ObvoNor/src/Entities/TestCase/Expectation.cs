/*
 * Wraps one NumericComparison describing the condition a step expects; it is null until assigned.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class Expectation
    {
        private NumericComparison comparison;

        public NumericComparison Comparison
        {
            get => comparison;
            set => comparison = value;
        }
    }
}
