/*
 * Represents a directory node whose children LoadChildren reads from disk. Subfolders come first,
 * then files, each group sorted by name and parented to this folder. Initialize stores the path
 * and shows its last segment as Text. GetFileTags, Create and Add are virtual hooks; their
 * defaults return an empty list, return null, and append the child. SortChildByDirQuence inserts a
 * node among existing children in natural name order instead of appending it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.Explorers.Project.Models.Folders;
using ObvoNor.Modules.Serializable.Bindings;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid.Models
{
    public class FolderItem : FileSystemItem, IFileItemProvider
    {
        string folderPath;

        public FolderItem()
        {
            this.Icon = ResourceHelper.GetIconString("Folder");
        }

        public FolderItem(string path)
        {
            this.Initialize(path);
            this.Icon = ResourceHelper.GetIconString("Folder");
        }

        public override void Initialize(string path)
        {
            this.folderPath = path;
            //目录名
            this.Text = Path.GetFileName(path);
        }

        public override string FullPath
        {
            get
            {
                return this.folderPath;
            }
        }

        public override void LoadChildren()
        {
            // If listing throws, for example because the folder is missing or access is denied,
            // the exception is swallowed and Children keeps whatever was added before the failure.
            try
            {
                // Clearing first makes a reload replace the children instead of duplicating them.
                this.Children.Clear();
                // OrderBy here uses the default string comparer, not NaturalStringComparer, so
                // "f10" sorts before "f2".
                foreach (var dir in Directory.GetDirectories(this.folderPath).OrderBy(p => Path.GetFileName(p)))
                {
                    FolderItem subProj = new FolderItem(dir);
                    subProj.Parent = this;
                    this.Children.Add(subProj);
                }
                foreach (var file in Directory.GetFiles(this.folderPath).OrderBy(p => Path.GetFileName(p)))
                {
                    FileItem subProj = new FileItem(file);
                    subProj.Parent = this;
                    this.Children.Add(subProj);
                }
            }
            catch { }
        }

        public virtual List<FileTag> GetFileTags()
        {
            return new List<FileTag>();
        }

        public virtual FileItem Create(string path)
        {
            return null;
        }

        public virtual void Add(FileSystemItem child)
        {
            this.Children.Add(child);
        }

        /// <summary>
        /// 按照目录下所有文件的系统排序排序，满足隔代插节点，如果放在最上面，那么就插入到第一个文件或者文件夹的上方
        /// </summary>
        /// <param name="child"></param>
        /// <param name="children"></param>
        private void SortChildByDirQuence(FileSystemItem child, IEnumerable<TreeItemBase> children)
        {
            // The given children must not be empty, since First() below throws on an empty
            // sequence.
            var folders = children.Select(p => p.Text).ToList();
            folders.Add(child.Text);
            //排序
            folders.Sort(new NaturalStringComparer());
            // IndexOf finds the first equal name, and the step back points index at the name the
            // child should follow: with "a1","a2","a10" plus new "a3", index 2 becomes 1, so "a3"
            // goes right after "a2".
            int index = folders.IndexOf(child.Text);
            if (index > 0)
            {
                index--;
            }
            // A child sorted to the top goes in front of the first given child; if that node is
            // not found in Children or is already first, the child goes to position 0.
            if (index == 0)
            {
                var first = children.First();
                var indexFirst = this.Children.IndexOf(first);
                if (indexFirst > 0)
                {
                    this.Children.Insert(indexFirst, child);
                }
                else
                {
                    this.Children.Insert(0, child);
                }
                return;
            }
            foreach (var item in children)
            {
                if (folders[index] == item.Text)
                {
                    int i = this.Children.IndexOf(item);
                    this.Children.Insert(i + 1, child);
                    return;
                }
            }

        }
    }
}
