using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// One custom field of a work item: its definition (Id, Name, Type, Required), its Value as text,
    /// and, for enum fields, the selectable options (null when there are none).
    /// </summary>
    public class CustomFieldDto
    {
        public string Id { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public string Type { get; set; } = string.Empty;

        public bool Required { get; set; }

        public string Value { get; set; } = string.Empty;

        public List<CustomFieldEnumDto> Enums { get; set; }
    }
}
