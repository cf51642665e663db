/*
 * Immutable pair of a file path and the name shown for it, built from the path by the factory
 * method.
 */
namespace ObvoNor.Modules.Message.Models
{
    public class MessageFileFilterItem
    {
        public MessageFileFilterItem(string path, string displayName)
        {
            Path = path;
            DisplayName = displayName;
        }

        public string Path { get; }

        public string DisplayName { get; }

        /// <summary>
        /// Shows the file name, or the whole path when the file name is blank; for example
        /// "cases/a.xml" shows "a.xml", while "cases/" shows "cases/".
        /// </summary>
        public static MessageFileFilterItem Create(string path)
        {
            var fileName = System.IO.Path.GetFileName(path);
            return new MessageFileFilterItem(path, string.IsNullOrWhiteSpace(fileName) ? path : fileName);
        }
    }
}
