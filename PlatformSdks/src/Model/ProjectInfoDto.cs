namespace PlatformSdks.Model
{
    /// <summary>
    /// One ALM project, as an id and name pair.
    /// </summary>
    public class ProjectInfoDto
    {
        public string ProjectId { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;
    }
}
