/*
 * Pairs a file path with its status. It derives from PropertyChangedBase, but neither setter
 * raises a change notification, so views bound to it do not refresh when the values change later.
 */
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class GitFileStatus : PropertyChangedBase
    {
        private string fullPath;
        public string FullPath
        {
            get => fullPath;
            set => fullPath = value; 
        }

        private FileStatusType status;

        public FileStatusType Status
        {
            get => status;
            set => status = value; 
        }
    }
}
