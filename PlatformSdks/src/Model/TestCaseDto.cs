using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// One test case work item; Remark holds its URI. The lists start null, so callers check them
    /// before use.
    /// </summary>
    public class TestCaseDto
    {
        public string ProjectId { get; set; } = string.Empty;

        public string TestCaseId { get; set; } = string.Empty;

        public string TestCaseName { get; set; } = string.Empty;

        public string TestCaseType { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public string Remark { get; set; } = string.Empty;

        public string Version { get; set; } = string.Empty;

        public string Assignee { get; set; } = string.Empty;

        public List<TestStepDto> TestSteps { get; set; }

        public List<CustomFieldDto> CustomFields { get; set; }

        public List<string> RelatedRequirementIds { get; set; }

        public List<string> Hyperlink { get; set; }
    }
}
