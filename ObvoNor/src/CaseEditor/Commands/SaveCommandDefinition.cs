using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 保存命令定义
    /// </summary>
    [CommandDefinition]
    public class SaveCommandDefinition : CommandDefinition
    {

        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.SaveText;

        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.SaveText;

        /// <summary>
        /// 图标源地址
        /// </summary>
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor.Modules.CaseEditor;component/Resources/Image/图标库_Save_16.png");

        /// <summary>
        /// 工具提示
        /// </summary>
        public override string ToolTip => Resources.SaveText;
    }
}
