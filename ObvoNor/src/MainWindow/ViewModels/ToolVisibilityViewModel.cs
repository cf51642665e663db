/*
 * Lets the view show a tool pane through the shell, or bring an already visible one forward by
 * selecting it; the returned task is always already completed.
 */
using Caliburn.Micro;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;

namespace ObvoNor.Modules.MainWindow.ViewModels
{
    [Export]
    public class ToolVisibilityViewModel : PropertyChangedBase
    {
        private readonly IShell shell;
        public IShell Shell => shell;
        [ImportingConstructor]
        public ToolVisibilityViewModel(IShell shell)
        {
            this.shell = shell;
        }
        public Task ToggleToolVisibility(ITool tool)
        {
            if (tool is null)
            {
                return Task.CompletedTask;
            }

            // A visible tool is selected, not hidden, so repeated calls never close it.
            if (tool.IsVisible)
            {
                tool.IsSelected = true;
                return Task.CompletedTask;
            }

            shell.ShowTool(tool);
            return Task.CompletedTask;
        }
    }
}
