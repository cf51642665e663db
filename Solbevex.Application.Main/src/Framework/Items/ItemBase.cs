using System.Xml.Serialization;
using Caliburn.Micro;

namespace Solbevex.Application.Main.Framework.Items;

/// <summary>
/// An item shown in a list or a tree: its text and icon, an id, a category and the model it
/// carries. Every setter raises a change notification when the value changes.
/// </summary>
public class ItemBase : PropertyChangedBase
{
    private string id;
    private string text;
    private string icon;
    private string category;
    private object content;
    private bool? isSelected;

    public string Id
    {
        get => this.id;
        set => this.Set(ref this.id, value);
    }

    public string Text
    {
        get => this.text;
        set => this.Set(ref this.text, value);
    }

    public string Icon
    {
        get => this.icon;
        set => this.Set(ref this.icon, value);
    }

    public string Category
    {
        get => this.category;
        set => this.Set(ref this.category, value);
    }

    /// <summary>
    /// Written to XML as its runtime type, so that type must be known to the serializer
    /// (XmlInclude on the item class).
    /// </summary>
    public object Content
    {
        get => this.content;
        set => this.Set(ref this.content, value);
    }

    /// <summary>
    /// UI state, left out of the XML; null until the item is selected or unselected.
    /// </summary>
    [XmlIgnore]
    public bool? IsSelected
    {
        get => this.isSelected;
        set => this.Set(ref this.isSelected, value);
    }
}
