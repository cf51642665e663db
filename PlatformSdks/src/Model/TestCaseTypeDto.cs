/*
 * Pairs a test-case type id with its name, and both default to empty.
 */
namespace PlatformSdks.Model
{
    public class TestCaseTypeDto
    {
        public string TestCaseTypeId { get; set; } = string.Empty;

        public string TestCaseTypeName { get; set; } = string.Empty;
    }
}
