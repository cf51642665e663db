/*
 * Holds a project group's name, path and URI. All three are internal and start as empty strings,
 * not null.
 */
using System;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    /// <summary>
    /// Basic information about a project group.
    /// </summary>
    public sealed class ProjectGroupInfo
    {

        internal string Name { get; set; }

        internal string Path { get; set; }

        internal string Uri { get; set; }

        internal ProjectGroupInfo()
        {
            this.Name = String.Empty;
            this.Path = String.Empty;
            this.Uri = String.Empty;
        }
    }
}
