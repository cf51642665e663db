using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 打开项目命令定义类
    /// </summary>
    [CommandDefinition]
    public class OpenProjectCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.OpenText;

        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.OpenText;

        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.OpenText;

        /// <summary>
        /// 命令图标资源的Uri地址
        /// </summary>
        public override Uri IconSource => Resources.打开.GetUri();
    }
}
