/*
 * Describes one test step: its number, description, expected result, optional actual result and
 * comment.
 */
namespace PlatformSdks.Model
{
    /// <summary>
    /// 测试步骤实体模型
    /// </summary>
    public class TestStepDto
    {
        public string StepNumber { get; set; } = string.Empty;
        public string StepDescription { get; set; } = string.Empty;
        public string ExpectedResult { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the other fields, it has no default and may be null.
        /// </summary>
        public string? ActualResult { get; set; }
        public string StepComment { get; set; } = string.Empty;
    }


}
