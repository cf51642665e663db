using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    /// <summary>
    /// One node in a trace tree; a node's children are held in Children.
    /// </summary>
    public class TraceItem
    {
        /// <summary>
        /// summary or title from linked workitem
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// description on linked workitem
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// version on linked workitem
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// internal id of connection
        /// </summary>
        public string UniqueID { get; }

        /// <summary>
        /// id from linked workitem
        /// </summary>
        public string ReadableID { get; set; }

        /// <summary>
        /// id + name from linked workitem
        /// </summary>
        public string Reference { get; }

        /// <summary>
        /// Set after construction, as is IsHeading.
        /// </summary>
        public string ParentUrl { get; set; }

        public bool IsHeading { get; set; }

        /// <summary>
        /// other substances from workitems
        /// </summary>
        public Dictionary<string, string> AdditionalInfos { get; }

        /// <summary>
        /// children from connection
        /// </summary>
        public IList<TraceItem> Children { get; }

        /// <summary>
        /// The name argument fills Title; Reference and UniqueID cannot change after construction.
        /// </summary>
        public TraceItem(string name, string reference, string uniqueID)
        {
            Title = name;
            Reference = reference;
            UniqueID = uniqueID;
            // Both collections start empty, so callers can add entries without a null check.
            AdditionalInfos = new Dictionary<string, string>();
            Children = new List<TraceItem>();
        }
    }
}
