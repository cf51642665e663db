/*
 * Requirement node in the association tree. Its Associationed flag marks it as linked to the
 * edited case, and the flag raises a change notice under the explicit name Associationed through
 * Set.
 */
using Masuit.Tools;
using PlatformSdks.Model;
using ObvoNor.Modules.Explorers.Workspace.Models;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Explorers.Project.Models
{
    public class RequirementItem:TreeItem
    {
        /// <summary>
        /// 关联标记
        /// </summary>
        private bool _associationed = false;

        public bool Associationed
        {
            get { return _associationed; }
            set { Set(ref _associationed, value, "Associationed"); }
        }
    }
}
