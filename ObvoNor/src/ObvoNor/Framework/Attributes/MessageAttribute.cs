/*
 * Turns an exception thrown from a marked method into a dialog. The code is looked up in the
 * project resources for the current culture, and its text is shown if found. The full exception is
 * logged, and the method then returns its default value.
 */
using System;
using MethodBoundaryAspect.Fody.Attributes;
using Serilog;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Properties;
using System.Windows;


namespace ObvoNor.Framework.Attributes
{
    using Resources = ObvoNor.Properties.Resources;
    /// <summary>
    /// 使用资源文件的代码进行输出消息提示到对话框
    /// </summary>
    public class MessageAttribute : OnMethodBoundaryAspect
    {
        private readonly string _code;
        private readonly string _level;


        public MessageAttribute(string code, string level = "")
        {
            this._code = code;
            this._level = level;
        }


        public override void OnException(MethodExecutionArgs args)
        {
            // GetString yields null for an unknown code, so a missing resource skips the dialog
            // but is still logged.
            var msg = Resources.ResourceManager.GetString(this._code, Resources.Culture);

            if (!string.IsNullOrEmpty(msg))
            {
                TMessageBox.Show(msg,MessageBoxButton.OK);
            }


            Log.Error(args.Exception.ToString());
            args.FlowBehavior = FlowBehavior.ReturnDefault; // 不再抛出异常
        }
    }
}
