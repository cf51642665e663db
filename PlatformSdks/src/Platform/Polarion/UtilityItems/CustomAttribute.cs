/*
 * Describes a custom field by name, identifier, type and required flag, and sorts fields by their
 * display text. Type and Required can only be set through the constructors, so the parameterless
 * one leaves Type null and Required false.
 */
using System;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class CustomAttribute : IComparable
    {

        public string Name { get; set; }

        public string Identifier { get; set; }

        public string Type { get; }

        public bool Required { get; }

        public CustomAttribute()
        {

        }

        public CustomAttribute(string name, string identifier, string type)
        {
            this.Name = name;
            this.Identifier = identifier;
            this.Type = type;
        }

        public CustomAttribute(string name, string identifier, string type, bool required)
        {
            this.Name = name;
            this.Identifier = identifier;
            this.Type = type;
            this.Required = required;
        }

        /// <summary>
        /// Falls back to Identifier when Name is null or empty. For example, Name "" with
        /// Identifier "severity" gives "severity".
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(this.Name) ? this.Identifier : this.Name;
        }

        /// <summary>
        /// Compares the two display texts ordinally, ignoring case. other must not be null, because
        /// its ToString is called.
        /// </summary>
        public int CompareTo(object other)
        {
            return StringComparer.OrdinalIgnoreCase.Compare(this.ToString(), other.ToString());
        }
    }
}
