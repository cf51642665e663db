using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 导入命令的定义类
    /// </summary>
    [CommandDefinition]
    public class ImportCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令的名称
        /// </summary>
        public override string Name => Resources.ImportText;

        /// <summary>
        /// 命令的显示文本
        /// </summary>
        public override string Text => Resources.ImportText;

        /// <summary>
        /// 命令的图标源
        /// </summary>
        public override Uri IconSource => Resources.打开.GetUri();

        /// <summary>
        /// 命令的工具提示
        /// </summary>
        public override string ToolTip => Resources.ImportText;
    }
}
