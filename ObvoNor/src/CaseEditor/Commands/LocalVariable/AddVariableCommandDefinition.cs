using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    /// <summary>
    /// 添加局部变量命令的定义
    /// </summary>
    [CommandDefinition]
    public class AddVariableCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令的名称
        /// </summary>
        public override string Name => Resources.AddText;

        /// <summary>
        /// 命令的文本
        /// </summary>
        public override string Text => Resources.AddText;

        /// <summary>
        /// 命令的tooltip
        /// </summary>
        public override string ToolTip => Resources.AddText;

        /// <summary>
        /// 命令的图标
        /// </summary>
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor.Modules.CaseEditor;component/Resources/Image/添加变量_Add_16.png");
    }
}
