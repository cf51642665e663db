namespace ObvoNor.Modules.Explorers.Signal;

/// <summary>
/// Explorers that share the TreeGrid toolbars and menus.
/// </summary>
public enum UniqueID
{
    Signal
}

public static class UniqueIDExtensions
{
    /// <summary>
    /// Name of the explorer's toolbar, also the ID of its tree.
    /// </summary>
    public static string GetToolBarsID(this UniqueID id) => id.ToString();

    public static string GetContextMenuID(this UniqueID id) => id + "ContextMenu";

    public static string GetContextMenuContent(this UniqueID id) => id + "ContextMenuContent";
}
