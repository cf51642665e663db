// Plain stand-in for Solbevex.Framework.Core: layout items (documents and tools), modules and TMenuItem.
using System.ComponentModel.Composition;
using System.IO;
using System.Windows;
using Caliburn.Micro;
using Solbevex.Framework.Core.Framework.Services;

namespace Solbevex.Framework.Core.Framework;

public interface ILayoutItem : IScreen
{
    bool IsSelected { get; set; }
}

public abstract class LayoutItemBase : Screen, ILayoutItem
{
    private bool isSelected;

    public bool IsSelected
    {
        get => isSelected;
        set => Set(ref isSelected, value);
    }
}

public interface IDocument : ILayoutItem
{
}

public abstract class Document : LayoutItemBase, IDocument
{
}

/// <summary>
/// A document kept in a file: Load/Save set the file state and call DoLoad/DoSave. DoNew is only
/// declared, for the documents that override it.
/// </summary>
public abstract class PersistedDocument : Document
{
    private bool isDirty;

    public string FileName { get; private set; }

    public string FilePath { get; private set; }

    public bool IsDirty
    {
        get => isDirty;
        set => Set(ref isDirty, value);
    }

    public async Task Load(string filePath)
    {
        FilePath = filePath;
        FileName = Path.GetFileName(filePath);
        IsDirty = false;
        await DoLoad(filePath);
    }

    public async Task Save(string filePath)
    {
        FilePath = filePath;
        FileName = Path.GetFileName(filePath);
        await DoSave(filePath);
        IsDirty = false;
    }

    protected abstract Task DoNew();

    protected abstract Task DoLoad(string filePath);

    protected abstract Task DoSave(string filePath);

    /// <summary>
    /// A changed document asks whether to save: Yes saves and closes, No closes, Cancel stays open.
    /// </summary>
    public override async Task<bool> CanCloseAsync(CancellationToken cancellationToken = default)
    {
        if (!IsDirty)
            return true;
        var result = MessageBox.Show($"Save changes to {FileName}?", DisplayName, MessageBoxButton.YesNoCancel);
        if (result == MessageBoxResult.Yes)
        {
            await Save(FilePath);
            return true;
        }
        return result == MessageBoxResult.No;
    }
}

public interface ITool : ILayoutItem
{
    PaneLocation PreferredLocation { get; }

    bool IsVisible { get; set; }
}

public abstract class Tool : LayoutItemBase, ITool
{
    private bool isVisible;

    public abstract PaneLocation PreferredLocation { get; }

    public bool IsVisible
    {
        get => isVisible;
        set => Set(ref isVisible, value);
    }
}

public interface IModule
{
    void Initialize();
}

/// <summary>
/// Every exported IModule is initialized once, when the shell's view has loaded.
/// </summary>
public abstract class ModuleBase : IModule
{
    [Import]
    private IShell shell;

    protected IShell Shell => shell;

    public virtual void Initialize()
    {
    }
}

/// <summary>
/// Resource keys of the menu styles (Themes/Generic.xaml).
/// </summary>
public static class TMenuItem
{
    public static readonly ComponentResourceKey ContextMenuStyle = new ComponentResourceKey(typeof(TMenuItem), nameof(ContextMenuStyle));
}
