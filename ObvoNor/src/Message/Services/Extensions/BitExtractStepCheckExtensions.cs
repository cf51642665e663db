/*
 * Checks a bit-extract step: its expression is validated as a signal source, and its SaveIn value
 * as a variable expression, each labelled for its field.
 */
using ObvoNor.Modules.Entities.TestCase.Step;

namespace ObvoNor.Modules.Message.Services.Extensions
{
    internal static class BitExtractStepCheckExtensions
    {
        internal static void CheckBitExtract(this BitExtractStepModel step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(context, step.Expression, MessageResourceText.EvaluateExpression);
            CaseCheckHelper.CheckVariableExpression(
                context,
                step.SaveIn,
                MessageResourceText.SaveVariable
            );
        }
    }
}
