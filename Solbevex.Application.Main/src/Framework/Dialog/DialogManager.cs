using System.ComponentModel.Composition;
using Caliburn.Micro;

namespace Solbevex.Application.Main.Framework.Dialog;

/// <summary>
/// The window manager that shows DialogViewModel hosts; their view is DialogView, found by name,
/// and the settings (Title, Width, Height) are set on that window.
/// </summary>
[Export]
public class DialogManager : WindowManager
{
}
