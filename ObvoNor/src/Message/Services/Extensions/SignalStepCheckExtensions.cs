/*
 * Checks signal steps in four separate passes. First, it checks that the mapping label is filled
 * in, resolves to a SignalInfo with a source, and appears in the context's methods. Second, it
 * looks up the mapped signal's data type in the context's signal table. Third, it checks the save
 * variable, and fourth, the expectation and deviation values. The passes are independent, so a
 * single step can produce messages from several of them.
 */
using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Message.Services.Extensions
{
    internal static class SignalStepCheckExtensions
    {
        internal static void CheckSignal(this SignalStepModel step, CaseCheckContext context)
        {
            var mappingContent = step.MappingLabel?.Text;
            // An empty or whitespace mapping text is an error, and then the signal checks in the
            // else branch are skipped.
            if (string.IsNullOrWhiteSpace(mappingContent))
            {
                CaseCheckHelper.AddMessage(
                    context,
                    MessageType.Error,
                    MessageResourceText.GetSignalMappingEmpty(CaseCheckHelper.GetStepName(context.Step))
                );
            }
            else
            {
                var signal = step.MappingLabel?.Content as SignalInfo;
                if (signal == null || string.IsNullOrWhiteSpace(signal.Source))
                {
                    CaseCheckHelper.AddMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalMappingInvalid(mappingContent)
                    );
                }
                else if (!context.Methods.Contains(CaseCheckHelper.GetQualifiedName(mappingContent, signal.Source)))
                {
                    CaseCheckHelper.AddMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalPathNotFound(mappingContent, signal.Source)
                    );
                }
            }

            // Runs regardless of the first pass, so a mapped signal with an empty source can be
            // reported by both passes.
            var mappedSignal = step.MappingLabel?.Content as SignalInfo;
            if (mappedSignal != null)
            {
                // A signal missing from the table is an error, but a differing data type is only a
                // warning.
                if (!TryGetSignalDataType(mappedSignal, context.Signals, out var expectedDataType))
                {
                    CaseCheckHelper.AddMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalDefinitionNotFound(
                            GetSignalDisplayName(step.MappingLabel, mappedSignal)
                        )
                    );
                }
                else if (IsSignalDataTypeMismatch(mappedSignal.DataType, expectedDataType))
                {
                    CaseCheckHelper.AddMessage(
                        context,
                        MessageType.Warning,
                        MessageResourceText.GetSignalDataTypeMismatch(
                            GetSignalDisplayName(step.MappingLabel, mappedSignal),
                            mappedSignal.DataType,
                            expectedDataType
                        )
                    );
                }
            }

            if (step.ValueEnabled)
            {
                CaseCheckHelper.CheckVariableUsage(context, step.Variable, MessageResourceText.SaveVariable);
            }

            // Expectation and deviation are checked only as a pair, when expectation is enabled.
            if (step.ExpectationEnabled)
            {
                CaseCheckHelper.CheckSignalSource(
                    context,
                    step.ExpectationValue,
                    MessageResourceText.SignalExpectation
                );
                CaseCheckHelper.CheckSignalSource(
                    context,
                    step.DeviationValue,
                    MessageResourceText.SignalDeviation
                );
            }
        }

        /// <summary>
        /// Tries each candidate path from CaseCheckHelper.GetSignalPaths in turn, and the first
        /// path found in the table supplies the data type.
        /// </summary>
        private static bool TryGetSignalDataType(
            SignalInfo signal,
            Dictionary<string, string> signals,
            out string dataType
        )
        {
            foreach (var signalPath in CaseCheckHelper.GetSignalPaths(signal))
            {
                if (signals.TryGetValue(signalPath, out dataType))
                {
                    return true;
                }
            }

            dataType = null;
            return false;
        }

        /// <summary>
        /// Compares the trimmed types ignoring case, so "UINT8 " matches "uint8".
        /// </summary>
        private static bool IsSignalDataTypeMismatch(string caseDataType, string libraryDataType)
        {
            return !string.Equals(
                NormalizeSignalDataType(caseDataType),
                NormalizeSignalDataType(libraryDataType),
                StringComparison.OrdinalIgnoreCase
            );
        }

        /// <summary>
        /// Null becomes an empty string, so a null type and a whitespace-only type compare as
        /// equal.
        /// </summary>
        private static string NormalizeSignalDataType(string value)
        {
            return value?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Display name preference order: full path, then source, then the label text.
        /// </summary>
        private static string GetSignalDisplayName(MappingLabelItem item, SignalInfo signal)
        {
            if (!string.IsNullOrWhiteSpace(signal.FullPath))
            {
                return signal.FullPath;
            }

            if (!string.IsNullOrWhiteSpace(signal.Source))
            {
                return signal.Source;
            }

            return item.Text;
        }
    }
}
