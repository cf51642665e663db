using System.ComponentModel;
using System.Reflection;

namespace ObvoNor.Modules.Builtin
{
    /// <summary>
    /// Ratings a Return step can give.
    /// </summary>
    public enum ETestResult
    {
        [Description("OK")]
        OK,
        [Description("NOK")]
        NOK,
        [Description("Error")]
        Error,
        [Description("Stop")]
        Stop
    }

    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The text of the member's Description attribute, or its name when it has none.
        /// </summary>
        public static string Description(this Enum value)
        {
            return value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}
