/*
 * Writes the progress of a marked method to the output box. On entry the header and a colon are
 * appended. If the method throws, the resource text for the code is appended as a line after that
 * header, and the full exception is logged. A method that completes writes only the header.
 */
using System;
using MethodBoundaryAspect.Fody.Attributes;
using Serilog;
using Solbevex.Modules.Output;
using ObvoNor.Properties;

namespace ObvoNor.Framework.Attributes
{
    using Resources = ObvoNor.Properties.Resources;
    /// <summary>
    /// 输出信息到日志的AOP
    /// </summary>
    public class OutputAttribute : OnMethodBoundaryAspect
    {
        private readonly string _code;
        private readonly string _header;


        public OutputAttribute(string code, string header)
        {
            this._code = code;
            this._header = header;
        }


        public override void OnEntry(MethodExecutionArgs args)
        {
            TOutputBox.Append(this._header + ":");
        }


        public override void OnExit(MethodExecutionArgs args)
        {
        }


        public override void OnException(MethodExecutionArgs args)
        {
            var msg = Resources.ResourceManager.GetString(this._code, Resources.Culture);

            if (!string.IsNullOrEmpty(msg))
            {
                TOutputBox.AppendLine(msg);
            }

            Log.Error(args.Exception.ToString());

            args.FlowBehavior = FlowBehavior.Continue;
        }
    }
}
