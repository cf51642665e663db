using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 定义展开所有的命令
    /// </summary>
    [CommandDefinition]
    public class ExpandCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.ExpandText;
        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.ExpandText;

        /// <summary>
        /// 命令图标资源
        /// </summary>
        public override Uri IconSource => Resources.展开全部.GetUri();

        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.ExpandText;
    }
}
