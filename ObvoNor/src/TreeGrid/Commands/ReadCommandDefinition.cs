using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 命令用于读取操作的描述
    /// </summary>
    [CommandDefinition]
    public class ReadCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.ReadText;
        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.ReadText;

        /// <summary>
        /// 命令图标资源路径
        /// </summary>
        public override Uri IconSource => Resources.读.GetUri();
        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.ReadText;
    }
}
