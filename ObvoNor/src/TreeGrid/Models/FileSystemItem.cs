/*
 * Base class for file and folder nodes. Initialize takes a path and does nothing at this level;
 * FileSize and FileModified return null unless a subclass overrides them. ToString and Level are
 * both derived from FullPath.
 */
using System;
using Solbevex.Application.Main.Framework.Items;

namespace ObvoNor.Modules.TreeGrid.Models
{
    public abstract class FileSystemItem : TreeItem
    {
        public virtual void Initialize(string path)
        {
        }

        bool isFixable;

        public virtual bool IsFixable
        {
            get
            {
                return isFixable;
            }
            set
            {
                isFixable = value;
            }
        }

        public virtual long? FileSize
        {
            get
            {
                return null;
            }
        }

        public virtual DateTime? FileModified
        {
            get
            {
                return null;
            }
        }

        public override string ToString()
        {
            return this.FullPath;
        }

        public override int Level
        {
            get
            {
                // Depth is the number of backslash-separated segments: "C:\data\a.txt" gives 3,
                // and a trailing backslash adds one more, empty segment.
                return this.FullPath.Split('\\').Length;
            }
        }
    }
}
