/*
 * Checks API-style steps. It compares the step's selected method with the library definition,
 * checks its argument values and, when saving a value is enabled, checks the target variable. Both
 * step model overloads pass the same four fields to one shared routine. Mismatches are added to
 * the check context as warnings through CaseCheckHelper.AddMessage.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Message.Services.Extensions
{
    internal static class ApiStepCheckExtensions
    {
        internal static void CheckApiMethod(this ApiStepModel step, CaseCheckContext context)
        {
            CheckMethod(context, step.Method, step.ValueEnabled, step.Variable);
        }

        internal static void CheckApiMethod(this EesPortStepModel step, CaseCheckContext context)
        {
            CheckMethod(context, step.Method, step.ValueEnabled, step.Variable);
        }

        private static void CheckMethod(CaseCheckContext context, MethodInfo method, bool valueEnabled, VariableItem variable)
        {
            // When the selected method resolves in the library, its arguments are compared; the
            // argument values are checked below regardless of that result.
            if (CaseCheckHelper.TryGetMethodDefinition(context, method, out MethodInfo libraryMethod))
            {
                CheckMethodDefinition(context, method, libraryMethod);
            }

            CaseCheckHelper.CheckArguments(context, method);

            if (valueEnabled)
            {
                CaseCheckHelper.CheckVariableUsage(context, variable, MessageResourceText.SaveVariable);
            }
        }

        /// <summary>
        /// A null method or argument list counts as zero arguments, and the step name stands in
        /// when the case method has no name.
        /// </summary>
        private static void CheckMethodDefinition(
            CaseCheckContext context,
            MethodInfo caseMethod,
            MethodInfo libraryMethod
        )
        {
            var caseArguments = caseMethod?.Arguments ?? new List<ArgumentInfo>();
            var libraryArguments = libraryMethod?.Arguments ?? new List<ArgumentInfo>();
            var methodName = caseMethod?.Name ?? CaseCheckHelper.GetStepName(context.Step);

            // The count mismatch is reported once, before the per-position comparison below.
            if (caseArguments.Count != libraryArguments.Count)
            {
                CaseCheckHelper.AddMessage(
                    context,
                    MessageType.Warning,
                    MessageResourceText.GetMethodArgumentCountMismatch(
                        methodName,
                        caseArguments.Count,
                        libraryArguments.Count
                    )
                );
            }

            // Pairs arguments by position over the longer list, so extra arguments on either side
            // appear with a null partner.
            foreach (var pair in GetArgumentPairs(caseArguments, libraryArguments))
            {
                CheckArgumentDefinition(context, methodName, pair.Index, pair.CaseArgument, pair.LibraryArgument);
            }
        }

        private static void CheckArgumentDefinition(
            CaseCheckContext context,
            string methodName,
            int index,
            ArgumentInfo caseArgument,
            ArgumentInfo libraryArgument
        )
        {
            // Positions present on only one side are already covered by the count warning and are
            // skipped.
            if (caseArgument == null || libraryArgument == null)
            {
                return;
            }

            if (!TextEquals(caseArgument.Name, libraryArgument.Name))
            {
                CaseCheckHelper.AddMessage(
                    context,
                    MessageType.Warning,
                    MessageResourceText.GetMethodArgumentNameMismatch(
                        methodName,
                        index + 1,
                        caseArgument.Name,
                        libraryArgument.Name
                    )
                );
            }

            if (!TextEquals(caseArgument.DataType, libraryArgument.DataType))
            {
                CaseCheckHelper.AddMessage(
                    context,
                    MessageType.Warning,
                    MessageResourceText.GetMethodArgumentTypeMismatch(
                        methodName,
                        GetArgumentName(caseArgument, index),
                        caseArgument.DataType,
                        libraryArgument.DataType
                    )
                );
            }
        }

        /// <summary>
        /// Yields one tuple for each position up to the longer count. For example, 2 case arguments
        /// and 3 library arguments give indexes 0 to 2, and index 2 pairs null with library
        /// argument 2.
        /// </summary>
        private static IEnumerable<(int Index, ArgumentInfo CaseArgument, ArgumentInfo LibraryArgument)> GetArgumentPairs(
            IReadOnlyList<ArgumentInfo> caseArguments,
            IReadOnlyList<ArgumentInfo> libraryArguments
        )
        {
            var count = Math.Max(caseArguments.Count, libraryArguments.Count);

            for (var index = 0; index < count; index++)
            {
                var caseArgument = index < caseArguments.Count ? caseArguments[index] : null;
                var libraryArgument = index < libraryArguments.Count ? libraryArguments[index] : null;
                yield return (index, caseArgument, libraryArgument);
            }
        }

        /// <summary>
        /// Trims both values and ignores case, so " Int " equals "int"; null equals only null, not
        /// an empty string.
        /// </summary>
        private static bool TextEquals(string left, string right)
        {
            return string.Equals(left?.Trim(), right?.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Falls back to the 1-based position when the argument has no name; for example, an
        /// unnamed first argument is shown as "1".
        /// </summary>
        private static string GetArgumentName(ArgumentInfo argument, int index)
        {
            return string.IsNullOrWhiteSpace(argument.Name) ? (index + 1).ToString() : argument.Name;
        }
    }
}
