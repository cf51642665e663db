// Plain stand-in for Solbevex.Framework.Core: DocumentMenuIds, names of the document explorer's context menus.
namespace Solbevex.Framework.Core.Modules.Documents.DocumentExplorer.Models;

public static class DocumentMenuIds
{
    public const string RequirementFileItemContextMenu = nameof(RequirementFileItemContextMenu);

    public const string RequirementFolderItemContextMenu = nameof(RequirementFolderItemContextMenu);

    public const string TsfmuFileItemContextMenu = nameof(TsfmuFileItemContextMenu);

    public const string TsfmuFolderItemContextMenu = nameof(TsfmuFolderItemContextMenu);
}
