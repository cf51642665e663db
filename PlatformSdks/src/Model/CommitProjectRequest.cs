/*
 * Bundles what a project commit needs: identifiers, the repository address, a local path, and
 * lists of test cases and files to commit, delete, lock, unlock or cancel locks on.
 */
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class CommitProjectRequest 
    {
        public string ProjectId { get; set; }=string.Empty;

        public string TsProjectId { get; set; } = string.Empty;

        public string TsProjectName { get; set; } = string.Empty;
        public string RepoUrl  { get; set; }=string.Empty;
        public string LocalPath { get; set; }=string.Empty;

        /// <summary>
        /// Unlike the string fields, these lists have no initializer and stay null unless set.
        /// </summary>
        public List<string> TestCaseList {  get; set; }

        public List<string> DeletedTestCaseList { get; set; }

        public List<string> LockFileList { get; set; }
        public List<string> UnLockFileList { get; set; }
        public List<string> CancelLockFileList { get; set; }
    }
}
