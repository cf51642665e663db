/*
 * Opens a project in the shell. It closes open documents, puts the project as the single root of
 * the project explorer tree, and loads signal and API data from the newest TSFMU export under a
 * resources folder. View models are fetched from the IoC container on each call rather than held.
 * The TSFMU folder is located, and extracted if needed, through the injected service before
 * signals and then API operations are loaded.
 */
using Caliburn.Micro;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using ObvoNor.Modules.Builtin;
using ObvoNor.Modules.Builtin.ViewModels;
using ObvoNor.Modules.Explorers.Library.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Explorers.Project.ViewModels;
using ObvoNor.Modules.Explorers.Signal.ViewModels;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Framework.Core.Controls.Dialog;
using Solbevex.Framework.Core.Framework.Services;
using Solbevex.Framework.Core.ViewModels.Dialog.Messagebox;

namespace ObvoNor.Modules.MainWindow.Services
{
    [Export(typeof(IProjectLoaderService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ProjectLoaderService : IProjectLoaderService
    {
        private readonly ITsfmuService tsfmuService;
        [ImportingConstructor]
        public ProjectLoaderService(ITsfmuService tsfmuService)
        {
            this.tsfmuService = tsfmuService;
        }

        public void CloseAllDocuments()
        {
            var shell = IoC.Get<IShell>();

            // Iterating a copy lets documents be closed while the loop runs over the shell's
            // collection.
            foreach (var document in shell.Documents.ToList())
            {
                shell.CloseDocumentAsync(document);
            }
        }

        public void LoadProject(string projectPath)
        {
            CloseAllDocuments();

            var viewModel = IoC.Get<ProjectToolBoxViewModel>();
            var item = new ProjectItem(projectPath);

            // Clearing first leaves exactly one project root in the tree.
            viewModel.Explorer.Tree.Children.Clear();
            viewModel.Explorer.Tree.Children.Add(item);
        }

        public void LoadProjectResources(string resourcesPath)
        {
            var tsfmuFolder = this.tsfmuService.FindLatestTsFmuFolder(resourcesPath);
            if (string.IsNullOrEmpty(tsfmuFolder))
            {
                // When no export is found, the user gets a 500 by 260 message naming the path and
                // nothing is loaded.
                TMessageBox.Show(Properties.Resources.TipText, string.Format(Properties.Resources.MsgTsFmuNotFound, resourcesPath), System.Windows.MessageBoxButton.OK, 500d, 260d);
                return;
            }
            LoadSignal(tsfmuFolder);
            LoadApi(tsfmuFolder);
        }

        public void LoadSignal(string jsonFolder)
        {
            // A null, empty or nonexistent folder is ignored without notice.
            if (string.IsNullOrEmpty(jsonFolder) || !System.IO.Directory.Exists(jsonFolder)) return;
            var vm = IoC.Get<SignalExplorerViewModel>();
            vm.LoadData(jsonFolder);
            vm.RefreshAllLinkedSignalValue();

            // Dialogs are matched by key; if none is registered or it is another type, the cast
            // yields null and the refresh is skipped.
            var eesVm = IoC.GetAll<IFuncDialog>().FirstOrDefault(x => x.Key.Equals(FuncNode.EESPortEdit)) as EesPortEditViewModel;
            eesVm?.RefreshSignalTree(jsonFolder);

            var stMaMgVm = IoC.GetAll<IFuncDialog>().FirstOrDefault(x => x.Key.Equals(FuncNode.MAPortStartStop)) as MAPortStartStopEditViewModel;
            stMaMgVm?.UpdatePortNames(jsonFolder);
        }
        public void LoadApi(string jsonFolder)
        {
            if (string.IsNullOrEmpty(jsonFolder) || !System.IO.Directory.Exists(jsonFolder)) return;
            var vm = IoC.Get<LibraryExplorerViewModel>();
            vm.LoadOperationsMiniApiAsync(jsonFolder);
        }
    }
}
