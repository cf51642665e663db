using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 添加命令的定义类，包含命令的名称、图标等信息
    /// </summary>
    [CommandDefinition]
    public class AddCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.AddText;
        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.AddText;

        /// <summary>
        /// 命令图标源路径
        /// </summary>
        public override Uri IconSource => Resources.添加_1616.GetUri();

        /// <summary>
        /// 命令工具提示
        /// </summary>
        public override string ToolTip => Resources.AddText;
    }
}
