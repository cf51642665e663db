using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 添加全局映射的命令
    /// </summary>
    [CommandDefinition]
    public class MappingGlobalCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令的名称
        /// </summary>
        public override string Name => Resources.AddGlobalMappingText;

        /// <summary>
        /// 命令的显示文本
        /// </summary>
        public override string Text => Resources.AddGlobalMappingText;


        /// <summary>
        /// 命令的图标源路径
        /// </summary>
        public override Uri IconSource => Resources.映射全局_1616.GetUri();

        /// <summary>
        /// 命令的工具提示
        /// </summary>
        public override string ToolTip => Resources.AddGlobalMappingText;
    }
}
