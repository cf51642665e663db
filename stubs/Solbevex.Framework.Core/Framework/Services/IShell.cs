// Plain stand-in for Solbevex.Framework.Core: IShell and PaneLocation.
using Caliburn.Micro;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.ToolBars;

namespace Solbevex.Framework.Core.Framework.Services;

public enum PaneLocation
{
    Left,
    Right,
    Bottom
}

/// <summary>
/// The shell: open documents (one active) and shown tools, the main menu and the main toolbars.
/// </summary>
public interface IShell
{
    event EventHandler ActiveDocumentChanged;

    IMenu MainMenu { get; }

    IToolBars ToolBars { get; }

    ILayoutItem ActiveLayoutItem { get; set; }

    IDocument ActiveItem { get; }

    IObservableCollection<IDocument> Documents { get; }

    IObservableCollection<ITool> Tools { get; }

    void ShowTool(ITool model);

    Task OpenDocumentAsync(IDocument model);

    Task CloseDocumentAsync(IDocument document);
}
