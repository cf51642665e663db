using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace Solbevex.Application.Main.Framework.Items;

/// <summary>
/// A node of a tree. Children are written to XML with the node; Parent is not, so whoever reads a
/// tree sets the parent links again.
/// </summary>
public class TreeItemBase : ItemBase
{
    private TreeItemBase parent;
    private bool isExpanded;

    [XmlIgnore]
    public TreeItemBase Parent
    {
        get => this.parent;
        set => this.Set(ref this.parent, value);
    }

    /// <summary>
    /// Adding a child does not set its Parent.
    /// </summary>
    public ObservableCollection<TreeItemBase> Children { get; } = new ObservableCollection<TreeItemBase>();

    /// <summary>
    /// UI state, left out of the XML.
    /// </summary>
    [XmlIgnore]
    public bool IsExpanded
    {
        get => this.isExpanded;
        set => this.Set(ref this.isExpanded, value);
    }

    /// <summary>
    /// The texts from the root down to this node, joined as a path.
    /// </summary>
    public virtual string FullPath => this.Parent == null
        ? this.Text
        : Path.Combine(this.Parent.FullPath ?? string.Empty, this.Text ?? string.Empty);

    /// <summary>
    /// A root is level 0, its children level 1, and so on.
    /// </summary>
    public virtual int Level => this.Parent == null ? 0 : this.Parent.Level + 1;

    /// <summary>
    /// Fills Children from the node's source; a plain node has none and keeps what it holds.
    /// </summary>
    public virtual void LoadChildren()
    {
    }
}
