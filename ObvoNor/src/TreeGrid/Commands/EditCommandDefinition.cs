using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 编辑命令定义
    /// </summary>
    [CommandDefinition]
    public class EditCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.EditText;
        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.EditText;
        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.EditText;

        /// <summary>
        /// 命令图标源路径
        /// </summary>
        public override Uri IconSource => Resources.重命名.GetUri();
    }
}
