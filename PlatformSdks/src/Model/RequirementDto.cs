/*
 * Carries one requirement's fields as plain strings, each starting as an empty string rather than
 * null until a caller sets it.
 */
namespace PlatformSdks.Model
{
    /// <summary>
    /// One requirement work item; Remark holds its URI.
    /// </summary>
    public class RequirementDto
    {
        public string ProjectId { get; set; } = string.Empty;

        public string RequirementId { get; set; } = string.Empty;

        public string Remark { get; set; } = string.Empty;

        public string RequirementName { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Nothing in this class derives this from Description, so whoever fills the object must
        /// set both.
        /// </summary>
        public string DescriptionProcessed { get; set; } = string.Empty;

        public string DescriptionType { get; set; } = string.Empty;

        public string RequirementType { get; set; } = string.Empty;

        public string Version { get; set; } = string.Empty;
    }
}
