using System.Collections.Generic;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Message.Services.Extensions
{
    internal static class SignalStepCheckExtensions
    {
        /// <summary>
        /// Mapping problems are reported as errors and data type differences as warnings; variable
        /// and expectation checks run even when the mapping fails.
        /// </summary>
        internal static void CheckSignal(this SignalStepModel step, CaseCheckContext context)
        {
            var mappingContent = step.MappingLabel?.Text;
            if (string.IsNullOrWhiteSpace(mappingContent))
            {
                CaseCheckHelper.AddCheckMessage(
                    context,
                    MessageType.Error,
                    MessageResourceText.GetSignalMappingEmpty(CaseCheckHelper.GetObjectName(context.CurrentObject))
                );
            }
            else
            {
                // Non-empty text alone is not enough; the content must be a SignalInfo with a
                // source for the path lookup to work.
                var signal = step.MappingLabel?.Content as SignalInfo;
                if (signal == null || string.IsNullOrWhiteSpace(signal.Source))
                {
                    CaseCheckHelper.AddCheckMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalMappingInvalid(mappingContent)
                    );
                }
                else if (!context.Signals.Contains(CaseCheckHelper.BuildSignalPath(mappingContent, signal.Source)))
                {
                    CaseCheckHelper.AddCheckMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalPathNotFound(mappingContent, signal.Source)
                    );
                }
            }

            // The data type check runs separately, so a signal whose path is missing can also
            // report a missing definition.
            var mappedSignal = step.MappingLabel?.Content as SignalInfo;
            if (mappedSignal != null)
            {
                if (!TryGetSignalDataType(mappedSignal, context.SignalDataTypes, out var expectedDataType))
                {
                    CaseCheckHelper.AddCheckMessage(
                        context,
                        MessageType.Error,
                        MessageResourceText.GetSignalDefinitionNotFound(
                            GetSignalDisplayName(step.MappingLabel, mappedSignal)
                        )
                    );
                }
                else if (IsSignalDataTypeMismatch(mappedSignal.DataType, expectedDataType))
                {
                    CaseCheckHelper.AddCheckMessage(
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
                CaseCheckHelper.ValidateRuntimeVariableCode(context, step.Variable, MessageResourceText.SaveVariable);
            }

            if (step.ExpectationEnabled)
            {
                // Expectation and deviation are only checked when the expectation is turned on.
                CaseCheckHelper.ValidateExpressionCode(
                    context,
                    step.ExpectationValue,
                    MessageResourceText.SignalExpectation
                );
                CaseCheckHelper.ValidateExpressionCode(
                    context,
                    step.DeviationValue,
                    MessageResourceText.SignalDeviation
                );
            }
        }

        /// <summary>
        /// Tries each candidate path in order and takes the first one found in the dictionary.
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

        private static bool IsSignalDataTypeMismatch(string caseDataType, string libraryDataType)
        {
            return !string.Equals(
                NormalizeSignalDataType(caseDataType),
                NormalizeSignalDataType(libraryDataType),
                StringComparison.OrdinalIgnoreCase
            );
        }

        /// <summary>
        /// Null becomes empty, so a null type and a blank type are treated as equal.
        /// </summary>
        private static string NormalizeSignalDataType(string value)
        {
            return value?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Prefers the full path, then the source, then the label text.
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
