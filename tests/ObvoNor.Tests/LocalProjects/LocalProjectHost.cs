using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.CompilerServices;
using Caliburn.Micro;
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Project;
using ObvoNor.Modules.Explorers.Project.Commands;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using ObvoNor.Modules.MainWindow.Services;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.TreeGrid.ViewModels;
using Solbevex.Framework.Core.Modules.Shell.ViewModels;
using Solbevex.Framework.Core.Modules.ToolBars.ViewModels;
using Xunit;

namespace ObvoNor.Tests.LocalProjects;

/// <summary>
/// The parts a local project opens with, composed by MEF behind IoC as the program's bootstrapper
/// does, without the platform (not connected).
/// </summary>
public class LocalProjectHost : IDisposable
{
    private readonly CompositionContainer container;

    public LocalProjectHost()
    {
        var catalog = new TypeCatalog(typeof(ShellViewModel), typeof(ToolBarsViewModel), typeof(ExplorerViewModel),
            typeof(ProjectToolBoxViewModel), typeof(SignalExplorerViewModel), typeof(LibraryExplorerViewModel),
            typeof(ProjectLoaderService), typeof(TsfmuService), typeof(ClipboardService),
            typeof(PasteCommandHandler));
        container = new CompositionContainer(catalog);
        var batch = new CompositionBatch();
        batch.AddExportedValue<IEventAggregator>(new EventAggregator());
        batch.AddExportedValue<IPlatformsService>(null);
        container.Compose(batch);
        IoC.GetInstance = (type, key) => container.GetExportedValues<object>(key ?? AttributedModelServices.GetContractName(type)).FirstOrDefault();
        IoC.GetAllInstances = type => container.GetExportedValues<object>(AttributedModelServices.GetContractName(type));
        IoC.BuildUp = instance => container.SatisfyImportsOnce(instance);
    }

    public T Get<T>() => container.GetExportedValue<T>();

    public void Dispose() => container.Dispose();

    /// <summary>
    /// The 7-Zip archive beside this file holds sysvar.json, can.json and 2023_06_28_v1.1.0.json.
    /// </summary>
    public static string TestArchive([CallerFilePath] string source = "") =>
        Path.Combine(Path.GetDirectoryName(source), "TSFMU-20240105_1330.7z");

    /// <summary>
    /// Waits for what an async void load (signal tree, library APIs) sets in the end.
    /// </summary>
    public static void WaitFor(Func<bool> condition) =>
        Assert.True(SpinWait.SpinUntil(condition, TimeSpan.FromSeconds(10)));
}
