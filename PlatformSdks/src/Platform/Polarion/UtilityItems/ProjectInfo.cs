/*
 * Identifies a project by display name, id, project URI and group URI, and sorts projects by name.
 */
using System;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    /// <summary>
    /// This class holds informations about a project.
    /// </summary>
    public sealed class ProjectInfo : IComparable
    {

        public string Name { get; internal set; }

        public string Id { get; internal set; }

        internal string ProjectUri { get; set; }

        internal string GroupUri { get; set; }

        /// <summary>
        /// Every field starts as an empty string, so ToString returns "" rather than null until
        /// Name is set.
        /// </summary>
        internal ProjectInfo()
        {
            this.Name = String.Empty;
            this.Id = String.Empty;
            this.ProjectUri = String.Empty;
            this.GroupUri = String.Empty;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Compares names ordinally, ignoring case. other must not be null.
        /// </summary>
        public int CompareTo(object other)
        {
            return StringComparer.OrdinalIgnoreCase.Compare(this.ToString(), other.ToString());
        }

    }
}
