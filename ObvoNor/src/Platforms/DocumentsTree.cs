/*
 * An ExplorerTree whose ID comes from the document explorer GUID constant.
 */
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Platforms;

public class DocumentsTree : ExplorerTree
{
    public override string ID { get; } = DocumentsModuleGuids.DocumentExplorerGuid;

    public DocumentsTree()
    {
    }
}
