/*
 * Lays out the main shell when this module initializes. It sets the window title, makes the main
 * menu auto-hide and the toolbars visible, then opens six tool panes resolved from the container.
 * The panes are shown in a fixed order: test step detail, project toolbox, documents toolbox,
 * signal explorer, library explorer and the message output.
 */
using Caliburn.Micro;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Modules.MainWindow;
using Solbevex.Framework.Core.Framework;
using ObvoNor.Framework.Tool.Dockings;
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using ObvoNor.Modules.MainWindow.ViewModels;
using ObvoNor.Modules.Message;
using ObvoNor.Modules.Platforms.Common;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.Projects.Core.Common;
using ObvoNor.Modules.Projects.Tool.Platforms;

namespace ObvoNor.Modules.Startup;

/// <summary>
/// Exported under IModule for composition.
/// </summary>
[Export(typeof(IModule))]
public class Module : ModuleBase
{
    public override void Initialize()
    {
        IoC.Get<MainWindowViewModel>().Title = ProjectDefinition.WindowTitle;
        Shell.MainMenu.AutoHide = true;
        Shell.ToolBars.Visible = true;

        var testStepDetailViewModel = IoC.Get<TestStepDetailViewModel>();
        Shell.ShowTool(testStepDetailViewModel);
        
        var toolBoxViewModel = IoC.Get<ProjectToolBoxViewModel>();
        Shell.ShowTool(toolBoxViewModel);
        
        var toolBoxViewModel1 = IoC.Get<DocumentsToolBoxViewModel>();
        Shell.ShowTool(toolBoxViewModel1);
        
        var signalExplorerViewModel = IoC.Get<SignalExplorerViewModel>();
        Shell.ShowTool(signalExplorerViewModel);
        
        var libraryExplorerViewModel = IoC.Get<LibraryExplorerViewModel>();
        Shell.ShowTool(libraryExplorerViewModel);
        
        // The message output pane is resolved through its IMessages interface rather than a
        // concrete view model.
        var outputViewModel = IoC.Get<IMessages>();
        Shell.ShowTool(outputViewModel);
    }
}
