/*
 * Represents one file node whose name, category, size and modified time come from a FileInfo built
 * in Initialize. The path constructor calls Initialize, but the parameterless one leaves fileInfo
 * unset, so Initialize must run before FullPath, FileSize or FileModified are read. Category holds
 * the extension without its dot. Document attaches a PersistedDocument to the node and raises
 * change notification when it is replaced.
 */
using System;
using System.IO;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Serializable.Bindings;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Controls.HandyControl.Data;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Modules.MainMenu;
using Solbevex.Framework.Core.Modules.MainMenu.Models;

namespace ObvoNor.Modules.TreeGrid.Models
{
    public class FileItem : FileSystemItem
    {
        FileInfo fileInfo;
        string fileName;
        PersistedDocument document;

        public FileItem()
        {
            this.Icon = ResourceHelper.GetIconString("E_File");
        }

        public FileItem(string path)
        {
            this.Initialize(path);
            this.Icon = ResourceHelper.GetIconString("E_File");
        }

        public override void Initialize(string path)
        {
            this.fileInfo = new FileInfo(path);
            this.fileName = fileInfo.Name;
            this.Text = fileName;
            // For "report.xml" Category becomes "xml"; a name without an extension gives an empty
            // string.
            this.Category = this.GetExtensionWithoutDot(this.fileName);
        }

        public override string FullPath
        {
            get
            {
                return this.fileInfo.FullName;
            }
        }

        public virtual string FileExtension
        {
            get
            {
                // Reads from Text rather than fileInfo and keeps the dot, so "report.xml" gives
                // ".xml".
                return Path.GetExtension(this.Text);
            }
        }

        public override long? FileSize
        {
            get
            {
                // FileInfo caches file state after its first read, so later changes are not seen
                // without a refresh; Length throws if the file does not exist.
                return this.fileInfo.Length;
            }
        }

        public override DateTime? FileModified
        {
            get
            {
                return this.fileInfo.LastWriteTime;
            }
        }

        public PersistedDocument Document
        {
            get
            {
                return document;
            }

            set
            {
                document = value;
                this.NotifyOfPropertyChange(() => Document);
            }
        }

        public string GetExtensionWithoutDot(string fileName)
        {
            var ext = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(ext))
            {
                return string.Empty;
            }
            else
            {
                return ext.TrimStart('.');
            }
        }
    }
}
