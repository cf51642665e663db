using System;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 解锁命令定义
    /// </summary>
    [CommandDefinition]
    public class UnlockCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.UnLock;

        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.UnLock;
        /// <summary>
        /// 工具提示文本
        /// </summary>
        public override string ToolTip => Resources.UnLock;
        /// <summary>
        /// 命令图标源
        /// </summary>
        public override Uri IconSource => new Uri("pack://application:,,,/ObvoNor.Modules.CaseEditor;component/Resources/Image/图标库_jiesuo_16.png");
    }
}
