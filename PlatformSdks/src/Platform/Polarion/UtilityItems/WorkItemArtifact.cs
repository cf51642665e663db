/*
 * Represents a work item by id, name, type, project, URI and URL, with optional linked
 * requirements and custom fields. ToString chooses its display text. CompareTo sorts numerically
 * by id when both ids parse as numbers, and otherwise by that display text.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class WorkItemArtifact : IComparable
    {
        public string Id { get; }

        internal string Name { get; }

        internal string WorkItemType { get; }

        internal string ProjectId { get; }

        internal string Uri { get; }

        internal string Url { get; }

        internal List<string> LinkedRequirements { get; }

        internal Dictionary<string, string> CustomFields { get; set; }

        internal string DisplayName { get; set; }

        internal WorkItemArtifact(string name, string id, string type, string project, string uri, string url, List<string> linkedRequirements = null)
        {
            this.Name = name;
            this.Id = id;
            this.WorkItemType = type;
            this.ProjectId = project;
            this.Uri = uri;
            this.Url = url;
            // Stays null when no linked requirements are passed, whereas CustomFields always
            // starts as an empty dictionary.
            this.LinkedRequirements = linkedRequirements;
            this.CustomFields = new Dictionary<string, string>();
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(DisplayName))
            {
                return DisplayName;
            }

            // Without a DisplayName, Id "12" and Name "Login" give "12: Login". If either part is
            // null or empty, only the other is returned; for example, Id "12" alone gives "12".
            return !string.IsNullOrEmpty(this.Id) && !string.IsNullOrEmpty(this.Name)
                ? this.Id + ": " + this.Name
                : this.Id + this.Name;
        }

        public int CompareTo(object other)
        {
            var wi = other as WorkItemArtifact;

            if (wi != null && !string.IsNullOrEmpty(this.Id) && !string.IsNullOrEmpty(wi.Id))
            {
                try
                {
                    // Numeric order puts "9" before "10", which an ordinal string compare would
                    // reverse. Parsing uses the current culture.
                    var firstValue = double.Parse(this.Id);
                    var secondValue = double.Parse(wi.Id);
                    return firstValue.CompareTo(secondValue);
                }
                catch (Exception)
                {
                    // Do nothing and fall back onto the string compare
                }
            }

            // Reached when other is not a WorkItemArtifact, when either id is empty, or when an id
            // does not parse, such as "REQ-1". other must not be null.
            return StringComparer.OrdinalIgnoreCase.Compare(this.ToString(), other.ToString());
        }
    } //End Class
}
