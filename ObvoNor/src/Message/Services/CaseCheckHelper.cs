/*
 * Checks one step against the lookups held in a CaseCheckContext and records each problem as an
 * error message on the context's shared list. Method calls are resolved by building a candidate
 * name from namespace and name and looking it up in the declaration map. Argument values, signal
 * sources and variable expressions are scanned for brace-wrapped references, and each distinct
 * reference is checked against the known variable set. A second AddMessage overload writes to a
 * plain list and path, for findings with no step position.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Message.Models;

namespace ObvoNor.Modules.Message.Services
{
    internal static class CaseCheckHelper
    {
        /// <summary>
        /// Captures the text inside each pair of braces without its surrounding whitespace; "{ A.B
        /// } + {C}" yields "A.B" and "C". "{}" yields nothing, because the group needs at least one
        /// character.
        /// </summary>
        private static readonly Regex signalReferenceRegex = new Regex(@"{\s*([^}]+?)\s*}", RegexOptions.Compiled);

        internal static bool TryGetMethodDefinition(
            CaseCheckContext context,
            MethodInfo method,
            out MethodInfo methodDefinition)
        {
            // Each failure path adds exactly one error and returns false; on success nothing is
            // added.
            methodDefinition = null;
            if (method == null || string.IsNullOrWhiteSpace(method.Name))
            {
                AddMessage(context, MessageType.Error, MessageResourceText.AutomationMethodEmpty(GetStepName(context.Step)));
                return false;
            }

            var candidates = GetMethodCandidates(method).ToList();
            // Name was checked above, so an empty list here means the namespace is blank.
            if (candidates.Count == 0)
            {
                AddMessage(context, MessageType.Error, MessageResourceText.MethodNameEmpty(method.Name));
                return false;
            }

            foreach (var candidate in candidates)
            {
                // Candidates are tried in order and the first hit wins; a miss leaves
                // methodDefinition null, so it is null on every false return.
                if (context.MethodDeclarations.TryGetValue(candidate, out methodDefinition))
                {
                    return true;
                }
            }

            AddMessage(context, MessageType.Error, MessageResourceText.UnknownMethod(method.Name));
            return false;
        }

        internal static void CheckArguments(CaseCheckContext context, MethodInfo method)
        {
            // A method with no argument list produces no messages.
            if (method?.Arguments == null)
            {
                return;
            }

            foreach (var argument in method.Arguments)
            {
                // Each argument is checked by its RealValue, or by its DefaultValue when RealValue
                // is blank.
                CheckSignalSource(context, GetArgumentValue(argument), MessageResourceText.ArgumentValue(argument.Name));
            }
        }

        internal static void CheckVariableUsage(CaseCheckContext context, VariableItem variable, string label)
        {
            var name = variable?.Text;
            if (string.IsNullOrWhiteSpace(name))
            {
                AddMessage(context, MessageType.Error, MessageResourceText.VariableNameEmpty(label));
                return;
            }

            // Whether the lookup ignores case depends on the comparer the Variables set was built
            // with.
            if (!context.Variables.Contains(name))
            {
                AddMessage(context, MessageType.Error, MessageResourceText.UnknownVariable(label, name));
            }
        }

        internal static void CheckVariableExpression(CaseCheckContext context, string value, string label)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                AddMessage(context, MessageType.Error, MessageResourceText.VariableNameEmpty(label));
                return;
            }

            var variableNames = GetVariableReferences(value).ToList();
            if (variableNames.Count == 0)
            {
                // With no brace references the whole value is taken as one name: " $$count "
                // becomes "count", since TrimStart removes every leading '$'.
                variableNames.Add(value.Trim().TrimStart('$'));
            }

            // "{A}{a}" is checked once, under its first spelling "A", even if the Variables set
            // itself is case-sensitive.
            foreach (var variableName in variableNames.Distinct(System.StringComparer.OrdinalIgnoreCase))
            {
                if (!context.Variables.Contains(variableName))
                {
                    AddMessage(context, MessageType.Error, MessageResourceText.UnknownVariable(label, variableName));
                }
            }
        }

        internal static void CheckSignalSource(CaseCheckContext context, string value, string label)
        {
            // Unlike CheckVariableExpression, a blank value or one with no braces adds no message
            // here.
            foreach (var variableName in GetVariableReferences(value).Distinct(System.StringComparer.OrdinalIgnoreCase))
            {
                if (!context.Variables.Contains(variableName))
                {
                    AddMessage(context, MessageType.Error, MessageResourceText.UnknownSignalVariable(label, variableName));
                }
            }
        }

        /// <summary>
        /// Only Source is scanned for references; FullPath is not.
        /// </summary>
        internal static IEnumerable<string> GetVariableReferences(SignalInfo signal)
        {
            foreach (var variableName in GetVariableReferences(signal.Source))
            {
                yield return variableName;
            }
        }

        /// <summary>
        /// The paths a signal is known by: its full path, then its source, e.g. "System/Sys/A/B" and
        /// "A.B".
        /// </summary>
        internal static IEnumerable<string> GetSignalPaths(SignalInfo signal)
        {
            return GetNameCandidates(signal.FullPath, signal.Source);
        }

        internal static IEnumerable<string> GetMethodCandidates(MethodInfo method)
        {
            if (!string.IsNullOrWhiteSpace(method.Namespace)
                && !string.IsNullOrWhiteSpace(method.Name))
            {
                // This yields exactly one candidate: "Lib" and "Open" give "Lib.BaseAction.Open".
                // Only the outer whitespace of the joined string is trimmed, so spaces inside the
                // parts stay.
                foreach (var candidate in GetNameCandidates(method.Namespace + ".BaseAction" + "." + method.Name))
                {
                    yield return candidate;
                }
            }
        }

        internal static string GetQualifiedName(string namespaceName, string name)
        {
            // Each part is trimmed and null becomes empty, so (null, "X") gives ".X".
            return (namespaceName?.Trim() ?? string.Empty) + "." + (name?.Trim() ?? string.Empty);
        }

        internal static string GetStepName(StepTreeItem step)
        {
            // The step's Text is preferred, and its Id is used only when Text is blank.
            if (!string.IsNullOrWhiteSpace(step.Text))
            {
                return step.Text;
            }

            return step.Id;
        }

        internal static void AddMessage(CaseCheckContext context, MessageType type, string text)
        {
            context.Messages.Add(new MessageItem
            {
                Message = text,
                Type = type,
                SourceFile = context.SourceFile,
                Context = new CaseContext
                {
                    Indexs = new List<int>(context.Indexs),
                    SourceFile = context.SourceFile
                }
            });
        }

        /// <summary>
        /// Sets the path and no Indexs, so the message points at the whole file rather than at a
        /// step.
        /// </summary>
        internal static void AddMessage(List<MessageItem> messages, string path, MessageType type, string text)
        {
            messages.Add(new MessageItem
            {
                Message = text,
                Type = type,
                SourceFile = path,
                Context = new CaseContext
                {
                    SourceFile = path
                }
            });
        }

        private static IEnumerable<string> GetVariableReferences(string value)
        {
            // Blank input yields no references. The method is an iterator, so the regex runs again
            // on each enumeration.
            if (string.IsNullOrWhiteSpace(value))
            {
                yield break;
            }

            foreach (Match match in signalReferenceRegex.Matches(value))
            {
                yield return match.Groups[1].Value;
            }
        }

        private static string GetArgumentValue(ArgumentInfo argument)
        {
            if (!string.IsNullOrWhiteSpace(argument.RealValue))
            {
                return argument.RealValue;
            }

            return argument.DefaultValue;
        }

        /// <summary>
        /// Skips null or blank values and trims the rest, keeping their order, so GetSignalPaths
        /// yields zero to two paths.
        /// </summary>
        private static IEnumerable<string> GetNameCandidates(params string[] values)
        {
            foreach (var value in values)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    yield return value.Trim();
                }
            }
        }
    }
}
