/*
 * Each overload sends one step's condition or expression to CaseCheckHelper.CheckSignalSource with
 * a label naming that field. The overload is chosen by the static type of the step.
 */
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Message.Services.Extensions
{
    internal static class ControlFlowStepCheckExtensions
    {
        internal static void Check(this IfDefStepModel step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(context, step.Expression, MessageResourceText.EvaluateExpression);
        }

        internal static void Check(this IfThenElseStepModel step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(context, step.Condition, MessageResourceText.IfCondition);
        }

        internal static void Check(this WhileStepModel step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(
                context,
                step.WhileCondition,
                MessageResourceText.WhileRepeatCondition
            );
        }

        internal static void Check(this SwitchCaseStepModel step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(
                context,
                step.Expression,
                MessageResourceText.EvaluateExpression
            );
        }

        /// <summary>
        /// Switch case items are labelled with the same if-condition label as if/then/else steps.
        /// </summary>
        internal static void Check(this SwitchCaseItem step, CaseCheckContext context)
        {
            CaseCheckHelper.CheckSignalSource(context, step.Condition, MessageResourceText.IfCondition);
        }
    }
}
