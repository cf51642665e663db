using System;
using System.ComponentModel.Composition;
using System.Windows.Input;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 删除命令定义
    /// </summary>
    [CommandDefinition]
    public class DeleteCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.DeleteText;
        /// <summary>
        /// 命令文本
        /// </summary>
        public override string Text => Resources.DeleteText;
        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.DeleteText;

        /// <summary>
        /// 命令图标源
        /// </summary>
        public override Uri IconSource => Resources.删除_1616.GetUri();

        /// <summary>
        /// 删除命令的键盘快捷键
        /// </summary>
        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<DeleteCommandDefinition>(new KeyGesture(Key.Delete), ShortcutPriority.View);
    }
}
