/*
 * A main window view model that MEF creates, receiving the platforms and tool-visibility view
 * models through its constructor and exposing both as settable properties.
 */
using Solbevex.Application.Main.Modules.MainWindow;
using Solbevex.Application.Main.Modules.Workspace.MVVM.ViewModels;
using Solbevex.Controls;
using ObvoNor.Modules.Platforms.MEF;
using ObvoNor.Modules.Platforms.ViewModels;
using System.ComponentModel.Composition;

namespace ObvoNor.Modules.MainWindow.ViewModels
{
    /// <summary>
    /// With no contract given, the export is registered under this class's own type.
    /// </summary>
    [Export()]
    public class MainWindowViewModel : MainWindowBase
    {
        PlatformsViewModel platforms;
        ToolVisibilityViewModel toolManage;

        public PlatformsViewModel Platforms { get => platforms; set => platforms = value; }
        public ToolVisibilityViewModel ToolManage { get => toolManage; set => toolManage = value; }

        /// <summary>
        /// MEF calls this constructor, filling both parameters from matching exports in the
        /// container.
        /// </summary>
        [ImportingConstructor]
        public MainWindowViewModel(PlatformsViewModel platforms, ToolVisibilityViewModel toolManage)
        {


            this.Platforms = platforms;
            ToolManage = toolManage;
        }
    }
}
