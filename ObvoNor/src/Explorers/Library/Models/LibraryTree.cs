/*
 * The library explorer's tree, whose ID comes from the LanguageExplorer.Library resource.
 */
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Explorers.Library.Models
{
    /// <summary>
    /// Adds no state; its constructor is empty, and beyond ID all behaviour comes from
    /// ExplorerTree.
    /// </summary>
    public class LibraryTree : ExplorerTree
    {
        /// <inheritdoc />
        public override string ID => LanguageExplorer.Library;

        /// <inheritdoc />
        public LibraryTree()
        {
        }
    }
}
