/*
 * Names the project, space prefix, optional fragment and target folder for a requirement-document
 * export.
 */
namespace PlatformSdks.Model
{
    public class ExportRequirementDocumentRequest
    {
        public string ProjectId { get; set; } = string.Empty;

        public string SpacePrefix { get; set; } = string.Empty;

        /// <summary>
        /// Declared nullable, but defaults to an empty string.
        /// </summary>
        public string? Fragment { get; set; } = string.Empty;

        public string Folder { get; set; } = string.Empty;
    }
}
