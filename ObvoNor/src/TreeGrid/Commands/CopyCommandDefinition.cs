using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 复制命令的定义
    /// </summary>
    [CommandDefinition]
    public class CopyCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.CopyText;
        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.CopyText;
        /// <summary>
        /// 命令工具提示
        /// </summary>
        public override string ToolTip => Resources.CopyText;

        /// <summary>
        /// 命令图标资源的URI
        /// </summary>
        public override Uri IconSource => Resources.复制.GetUri();
    }
}
