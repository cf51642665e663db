// Stand-in for Solbevex.Modules.Output.Tool.SystemOut.Resources.Resource: string resources of the
// system output tool. StringTemplateId is a Guid format string.
namespace Solbevex.Modules.Output.Tool.SystemOut.Resources;

public static class Resource
{
    public static string StringTemplateId => "D";
}
