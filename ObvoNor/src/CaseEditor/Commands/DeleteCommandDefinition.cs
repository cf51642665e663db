using System;
using System.ComponentModel.Composition;
using System.Windows.Input;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Properties;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Framework.Services.Abstraction;

namespace ObvoNor.Modules.CaseEditor.Commands
{
    /// <summary>
    /// 删除命令定义类。
    /// </summary>
    [CommandDefinition]
    public class DeleteCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 删除命令导出。
        /// </summary>
        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<DeleteCommandDefinition>(new KeyGesture(Key.Delete), 5);

        /// <summary>
        /// 删除命令名称。
        /// </summary>
        public override string Name => Resources.DeleteText;

        /// <summary>
        /// 删除命令文本。
        /// </summary>
        public override string Text => Resources.DeleteText;

        /// <summary>
        /// 删除命令提示说明。
        /// </summary>
        public override string ToolTip => Resources.DeleteText;

        /// <summary>
        /// 删除命令图标。
        /// </summary>
        public override Uri IconSource =>
            new Uri(a.jp.dqt());
    }
}
