/*
 * Holds the bindable state behind the platform actions: an enabled flag, the selected test bench,
 * and the platform and project loader services supplied by MEF constructor injection.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Caliburn.Micro;
using GongSolutions.Wpf.DragDrop;
using PlatformSdks;
using PlatformSdks.Model;
using Solbevex.Controls.HandyControl.Controls;
using Solbevex.Framework.Core;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.Platforms.Models;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.MainWindow.Handlers;
using ObvoNor.Properties;
using ObvoNor.Framework.Utilities;

namespace ObvoNor.Modules.Platforms.ViewModels
{
    [Export]
    public partial class PlatformsViewModel : PropertyChangedBase
    {
        private bool isEanbled = true;
        /// <summary>
        /// Cleared while a bench switch runs and set again when it ends.
        /// </summary>
        public bool IsEanbled
        {
            get => isEanbled;
            set => Set(ref isEanbled, value);
        }
        /// <summary>
        /// The action methods write this field directly and then raise the TestBench notification
        /// themselves.
        /// </summary>
        private TestBenchDto _testBench;
        public TestBenchDto TestBench
        {
            get => _testBench;
            set => Set(ref _testBench, value);
        }

        private IPlatformsService _platforms;
        /// <summary>
        /// The setter is private and only the constructor sets it.
        /// </summary>
        public IPlatformsService Platforms
        {
            get => _platforms;
            private set { _platforms = value; }
        }

        private readonly ObvoNor.Modules.MainWindow.Services.IProjectLoaderService _projectLoader;

        /// <summary>
        /// MEF calls this constructor, passing the two exported services.
        /// </summary>
        [ImportingConstructor]
        public PlatformsViewModel(IPlatformsService service, ObvoNor.Modules.MainWindow.Services.IProjectLoaderService projectLoader)
        {
            this.Platforms = service;
            _projectLoader = projectLoader;
        }
    }
}
