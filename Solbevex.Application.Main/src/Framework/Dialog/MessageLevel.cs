namespace Solbevex.Application.Main.Framework.Dialog;

/// <summary>
/// How serious a message is; one level for each kind of box MessageDialog shows.
/// </summary>
public enum MessageLevel
{
    Info,
    Warning,
    Error,
    Fatal,
    Success,
    Fail
}
