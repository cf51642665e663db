/*
 * Validates a switch-case condition, which must be a number or "$" followed by a declared variable
 * name. IsValidFormat gives the verdict and ConditionTip gives the matching message, which is
 * empty when the condition is valid. The two methods walk the same checks in the same order and
 * must stay in step.
 */
using System.Collections.Generic;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Converters;
public static class SwitchCaseConditionHelper
{
    public static bool IsValidFormat(string input, List<string> variables)
    {
        if (string.IsNullOrEmpty(input))
        {
            return false;
        }

        if (double.TryParse(input, out double _))
        {
            return true;
        }

        if (!input.StartsWith('$') || input.Length < 2)
        {
            return false;
        }

        // Strips the "$", e.g. "$speed" is looked up as "speed" with a case-sensitive
        // List.Contains.
        string varName = input.Substring(1);
        if (variables == null || !variables.Contains(varName))
        {
            return false;
        }
        return true;
    }

    public static string ConditionTip(string input, List<string> variables)
    {
        if (string.IsNullOrEmpty(input))
        {
            return Resources.ConditionNotEntered;
        }

        if (double.TryParse(input, out double _))
        {
            return string.Empty;
        }

        if (!input.StartsWith('$') || input.Length < 2)
        {
            return string.Format(Resources.SyntaxError, input);
        }

        string varName = input.Substring(1);
        if (variables == null || !variables.Contains(varName))
        {
            return string.Format(Resources.VariableNotDefined, varName);
        }

        return string.Empty;
    }
}
