using System;
using System.ComponentModel.Composition;
using System.Windows.Input;
using Solbevex.Framework.Core.Framework.Commands;
using ObvoNor.Properties;

namespace ObvoNor.Modules.TreeGrid.Commands
{
    /// <summary>
    /// 剪切命令定义
    /// </summary>
    [CommandDefinition]
    public class CutCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 命令名称
        /// </summary>
        public override string Name => Resources.CutText;
        /// <summary>
        /// 命令显示文本
        /// </summary>
        public override string Text => Resources.CutText;
        /// <summary>
        /// 命令提示信息
        /// </summary>
        public override string ToolTip => Resources.CutText;

        /// <summary>
        /// 命令图标资源
        /// </summary>
        public override Uri IconSource => Resources.剪切.GetUri();

        /// <summary>
        /// 导出剪切命令的键盘快捷键
        /// </summary>
        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<CutCommandDefinition>(new KeyGesture(Key.X, ModifierKeys.Control), ShortcutPriority.View);
    }
}
