namespace PlatformSdks.Model
{
    /// <summary>
    /// Imports the test case text Testcase into the AI data set of a project on a bench.
    /// </summary>
    public class AiImportTestcaseRequest
    {
        public string ApiUrl { get; set; } = string.Empty;

        public string ProjectId { get; set; } = string.Empty;

        public string BenchId { get; set; } = string.Empty;

        public string Testcase { get; set; } = string.Empty;
    }
}
