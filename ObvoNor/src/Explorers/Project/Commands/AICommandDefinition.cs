/*
 * Defines a command whose Name, Text and ToolTip all return the same resource string,
 * Resources.UseAiDecomposeRequirement.
 */
using ObvoNor.Properties;
using Solbevex.Framework.Core.Framework.Commands;

namespace ObvoNor.Modules.Explorers.Project.Commands
{
    using Resources = ObvoNor.Properties.Resources;

    [CommandDefinition]
    public class AICommandDefinition : CommandDefinition
    {
        /// <summary>
        /// Name uses the same string as the visible text, so the command's name changes whenever
        /// that resource text changes.
        /// </summary>
        public override string Name
        {
            get => Resources.UseAiDecomposeRequirement;
        }

        public override string Text
        {
            get => Resources.UseAiDecomposeRequirement;
        }

        public override string ToolTip
        {
            get => Resources.UseAiDecomposeRequirement;
        }
    }
}
