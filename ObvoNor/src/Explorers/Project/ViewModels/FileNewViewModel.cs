/*
 * Backs the add-file dialog. The constructor sets a 320 by 340 size and the AddFileText title,
 * attaching the view selects the first file tag, and FileName joins the typed name with the
 * selected tag's Tag. Confirm goes ahead only when the name is not empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.ViewModels
{
    /// <summary>
    /// With the NonShared policy, each import gets a fresh instance, so the name and tag choices do
    /// not carry over between dialogs.
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class FileNewViewModel : DialogPage
    {
        public FileNewViewModel()
        {
            this.Settings = new Dictionary<string, object>
            {
                { DialogDefinition.WidthKey, 320 },
                { DialogDefinition.HeightKey, 340 },
                { DialogDefinition.TitleKey, Resources.AddFileText }
            };
        }

        private string name;

        public string Name
        {
            get => name;
            set { name = value; this.NotifyOfPropertyChange(()=>Name); }
        }

        /// <summary>
        /// This reads SelectedFileTag.Tag, so a tag must be selected. For example, the name "Case1"
        /// with Tag "T" gives "Case1T".
        /// </summary>
        public string FileName => Name + SelectedFileTag.Tag;

        private List<FileTag> fileTags;

        public List<FileTag> FileTags
        {
            get => fileTags;
            set { fileTags = value; this.NotifyOfPropertyChange(() => FileTags); }
        }

        private FileTag selectedFileTag;

        public FileTag SelectedFileTag
        {
            get => selectedFileTag;
            set { selectedFileTag = value; this.NotifyOfPropertyChange(() => SelectedFileTag); }
        }

        protected override void OnViewAttached(object view, object context)
        {
            // FileTags must be set and non-empty before the view attaches, because First() throws
            // otherwise.
            this.SelectedFileTag = FileTags.First();
        }

        public override void Confirm()
        {
            // A name made only of spaces still passes this check.
            if (string.IsNullOrEmpty(this.Name))
            {
                return;
            }

            base.Confirm();
        }
    }
}
