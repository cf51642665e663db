using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    /// <summary>
    /// 删除局部变量命令定义
    /// </summary>
    [CommandDefinition]
    public class DeleteVariableCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令的名称
        /// </summary>
        public override string Name => Resources.DeleteText;

        /// <summary>
        /// 命令的文本
        /// </summary>
        public override string Text => Resources.DeleteText;

        /// <summary>
        /// 命令的tooltip
        /// </summary>
        public override string ToolTip => Resources.DeleteText;

        /// <summary>
        /// 命令的图标
        /// </summary>
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor.Modules.CaseEditor;component/Resources/Image/删除变量_Delete_16.png");
    }
}
