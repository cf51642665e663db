/*
 * A tree node of the library explorer.
 */
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Library.Models
{
    public class LibraryItem : TreeItem
    {
        /// <inheritdoc />
        public LibraryItem()
        {
            // Each new item starts with an empty SignalInfo as its content.
            Content = new SignalInfo();
        }
    }
}
