/*
 * Groups a workspace path with the status of each file in it. The status list starts as null.
 */
using System.Collections.Generic;

namespace ObvoNor.Modules.Platforms.Models
{
    public class GitFileHistoryModel
    {
        public string WorkSpace { get; set; }
        public List<GitFileStatus> FileStatuses { get; set; }
    }
}
