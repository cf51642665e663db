using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 定义插入命令
    /// </summary>
    [CommandDefinition]
    public class InsertCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.InsertText;
        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.InsertText;

        /// <summary>
        /// 命令图标资源URI
        /// </summary>
        public override Uri IconSource => Resources.插入.GetUri();

        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.InsertText;
    }
}
