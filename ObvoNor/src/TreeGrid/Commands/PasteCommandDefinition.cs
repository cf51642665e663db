using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 粘贴命令定义
    /// </summary>
    [CommandDefinition]
    public class PasteCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.PasteText;
        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.PasteText;
        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.PasteText;

        /// <summary>
        /// 命令图标源
        /// </summary>
        public override Uri IconSource => Resources.粘贴.GetUri();
    }
}
