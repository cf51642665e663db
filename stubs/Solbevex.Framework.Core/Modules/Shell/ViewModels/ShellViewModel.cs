// Plain stand-in for Solbevex.Framework.Core: ShellViewModel, a conductor of documents with a list of tools (no docking).
using System.ComponentModel.Composition;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;
using Solbevex.Framework.Core.Modules.ToolBars;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;

namespace Solbevex.Framework.Core.Modules.Shell.ViewModels;

/// <summary>
/// Documents are conducted with one active; tools are listed. When its view has loaded, every
/// exported IModule is initialized once.
/// </summary>
[Export(typeof(IShell))]
[Export(typeof(IShellBase))]
public class ShellViewModel : Conductor<IDocument>.Collection.OneActive, IShell, IShellBase
{
    private readonly ToolBarsViewModel toolBars = new ToolBarsViewModel();
    private ILayoutItem activeLayoutItem;
    private bool modulesInitialized;

    public event EventHandler ActiveDocumentChanged;

    public IMenu MainMenu { get; } = new MenuModel();

    public IToolBars ToolBars => toolBars;

    public IObservableCollection<IDocument> Documents => Items;

    public IObservableCollection<ITool> Tools { get; } = new BindableCollection<ITool>();

    public ILayoutItem ActiveLayoutItem
    {
        get => activeLayoutItem;
        set
        {
            if (!Set(ref activeLayoutItem, value))
                return;
            if (value is IDocument document && document != ActiveItem)
                ActivateItemAsync(document);
        }
    }

    protected override void OnViewLoaded(object view)
    {
        if (modulesInitialized)
            return;
        modulesInitialized = true;
        toolBars.Build(d => d.Tray == ToolBarDefinitions.MainToolBarTray);
        ScreenExtensions.TryActivateAsync(this);
        foreach (var module in IoC.GetAll<IModule>())
            module.Initialize();
    }

    public void ShowTool(ITool model)
    {
        if (!Tools.Contains(model))
            Tools.Add(model);
        model.IsVisible = true;
        model.IsSelected = true;
        ScreenExtensions.TryActivateAsync(model);
    }

    public Task OpenDocumentAsync(IDocument model) => ActivateItemAsync(model);

    public Task CloseDocumentAsync(IDocument document) => DeactivateItemAsync(document, true);

    protected override void OnActivationProcessed(IDocument item, bool success)
    {
        base.OnActivationProcessed(item, success);
        if (!success)
            return;
        ActiveLayoutItem = item;
        ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
    }
}
