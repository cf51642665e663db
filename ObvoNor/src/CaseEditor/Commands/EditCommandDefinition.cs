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
    /// 编辑命令定义类。
    /// </summary>
    [CommandDefinition]
    public class EditCommandDefinition : CommandDefinition
    {
        /// <summary>
        /// 编辑命令导出。
        /// </summary>
        [Export]
        public static CommandKeyboardShortcut KeyGesture = new CommandKeyboardShortcut<EditCommandDefinition>(new KeyGesture(Key.E, ModifierKeys.Control), 5);

        /// <summary>
        /// 编辑命令名称。
        /// </summary>
        public override string Name => Resources.EditText;

        /// <summary>
        /// 编辑命令文本
        /// </summary>
        public override string Text => Resources.EditText;

        /// <summary>
        /// 编辑命令提示说明。
        /// </summary>
        public override string ToolTip => Resources.EditText;

        /// <summary>
        /// 编辑命令图标。
        /// </summary>
        public override Uri IconSource =>
            new Uri(a.jp.dqu());
    }
}
