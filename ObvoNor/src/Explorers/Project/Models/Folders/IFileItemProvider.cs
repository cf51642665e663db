/*
 * Creates a tree-grid file item from a given path string.
 */
namespace ObvoNor.Modules.Explorers.Project.Models.Folders
{
    public interface IFileItemProvider
    {
        ObvoNor.Modules.TreeGrid.Models.FileItem Create(string path);
    }
}
