/*
 * Keeps an in-memory clipboard that maps string keys to arbitrary objects. Copy and Cut reduce a
 * tree selection to its topmost items and store them under a key as a ClipboardData value that
 * records whether it was a cut. CanPaste and TryGetClipboardData then look that value up by the
 * same key.
 */
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project;

[Export]
public class ClipboardService
{
    /// <summary>
    /// Replaced rather than emptied by Clear, so a reference taken before Clear keeps the old
    /// entries.
    /// </summary>
    private Dictionary<string, object> m_ClipboardData;

    public ClipboardService()
    {
        this.m_ClipboardData = new Dictionary<string, object>();
    }

    /// <summary>
    /// Overwrites any existing entry for the key.
    /// </summary>
    public void SetData(string key, object data, bool global = false)
    {
        this.m_ClipboardData[key] = data;
    }

    /// <summary>
    /// Uses the dictionary indexer, so an unknown key throws KeyNotFoundException; check with
    /// Contains or CanPaste first.
    /// </summary>
    public object GetData(string key)
    {
        return this.m_ClipboardData[key];
    }

    public bool Contains(string key)
    {
        return this.m_ClipboardData.ContainsKey(key);
    }

    public void Clear()
    {
        this.m_ClipboardData = new Dictionary<string, object>();
    }

    public void Remove(string key)
    {
        if (this.m_ClipboardData.ContainsKey(key))
        {
            this.m_ClipboardData.Remove(key);
        }
    }

    public void Copy(string key, IList<TreeItemBase> items, bool global = false)
    {
        var list = GetMinimumParentNodes(items);

        var data = new ClipboardData
        {
            IsCut = false,
            List = list
        };

        SetData(key, data, global);
    }

    public void Cut(string key, IList<TreeItemBase> items, bool global = false)
    {
        var list = GetMinimumParentNodes(items);
        var data = new ClipboardData
        {
            IsCut = true,
            List = list
        };

        SetData(key, data, global);
    }

    /// <summary>
    /// Returns false when the key is null, empty or absent, or when its value was stored through
    /// SetData as something other than ClipboardData.
    /// </summary>
    public bool TryGetClipboardData(string key, out ClipboardData data)
    {
        data = null;
        if (!CanPaste(key))
        {
            return false;
        }

        data = GetData(key) as ClipboardData;
        return data != null;
    }

    public void Paste(string key, TreeItemBase parent)
    {
        if (!CanPaste(key))
        {
            return;
        }

        if (!TryGetClipboardData(key, out var clipboardData))
        {
            return;
        }

        var list = clipboardData.List;
        var isCut = clipboardData.IsCut;
    }

    /// <summary>
    /// An empty or null key is rejected before the lookup, because the dictionary throws on a null
    /// key.
    /// </summary>
    public bool CanPaste(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return false;
        }

        return this.m_ClipboardData.TryGetValue(key, out _);
    }

    /// <summary>
    /// Drops each item that already has a kept ancestor. For example, selecting folder A and its
    /// child B stores only A. The walk up the parents stops at a fixable FolderItem, so items
    /// inside such a folder are kept even when the folder or something above it was selected.
    /// </summary>
    private IList<TreeItemBase> GetMinimumParentNodes(IList<TreeItemBase> treeItems)
    {
        var minimumParentNodes = new List<TreeItemBase>();

        // Sorting by Level lets lower-level items be kept before higher-level items are tested
        // against them.
        foreach (var item in treeItems.OrderBy(x => x.Level).ToList())
        {
            if (!minimumParentNodes.Any())
            {
                minimumParentNodes.Add(item);
            }
            else
            {
                var isAncestor = false;
                var ancestor = item.Parent;

                while (ancestor != null)
                {
                    // The break happens before the Contains test, so the fixable folder itself
                    // never counts as a kept ancestor.
                    if (ancestor is FolderItem folderItem)
                    {
                        if (folderItem.IsFixable)
                        {
                            break;
                        }
                    }

                    if (minimumParentNodes.Contains(ancestor))
                    {
                        isAncestor = true;
                        break;
                    }

                    ancestor = ancestor.Parent;
                }

                if (!isAncestor)
                {
                    minimumParentNodes.Add(item);
                }
            }
        }

        return minimumParentNodes;
    }
}
