using System;
using System.ComponentModel.Composition;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Services.Abstraction;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 锁定命令定义
    /// </summary>
    [CommandDefinition]
    public class LockCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 锁定命令名称
        /// </summary>
        public override string Name => Resources.Lock;

        /// <summary>
        /// 锁定命令文本
        /// </summary>
        public override string Text => Resources.Lock;

        /// <summary>
        /// 锁定命令提示说明
        /// </summary>
        public override string ToolTip => Resources.Lock;

        /// <summary>
        /// 锁定命令图标
        /// </summary>
        public override Uri IconSource =>
            new Uri(a.jp.een());
    }
}
