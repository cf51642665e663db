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
    /// 剪切命令定义类。
    /// </summary>
    [CommandDefinition]
    public class CutCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 剪切命令导出。
        /// </summary>
        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<CutCommandDefinition>(new KeyGesture(Key.X, ModifierKeys.Control), 5);

        /// <summary>
        /// 剪切命令名称。
        /// </summary>
        public override string Name => Resources.CutText;

        /// <summary>
        /// 剪切命令文本。
        /// </summary>
        public override string Text => Resources.CutText;

        /// <summary>
        /// 剪切命令提示说明。
        /// </summary>
        public override string ToolTip => Resources.CutText;

        /// <summary>
        /// 剪切命令图标。
        /// </summary>
        public override Uri IconSource =>
            new Uri(a.jp.dqs());
    }
}
