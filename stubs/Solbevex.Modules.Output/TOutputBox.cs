// Stand-in for Solbevex.Modules.Output.TOutputBox: the output pane's text is written to Trace.
using System.Diagnostics;

namespace Solbevex.Modules.Output;

public static class TOutputBox
{
    public static void Append(string text)
    {
        Trace.Write(text);
    }

    public static void AppendLine(string text)
    {
        Trace.WriteLine(text);
    }
}
