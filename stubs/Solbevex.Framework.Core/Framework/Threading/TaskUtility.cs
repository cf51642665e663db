// Plain stand-in for Solbevex.Framework.Core: TaskUtility.
namespace Solbevex.Framework.Core.Framework.Threading;

public static class TaskUtility
{
    public static Task Completed => Task.CompletedTask;
}
