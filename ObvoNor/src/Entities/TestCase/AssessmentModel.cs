/*
 * Declares no members; StepTreeItem lists it as a known type for XML serialization.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class AssessmentModel
    {
    }
}
