/*
 * Chooses whether a test case continues or aborts after an error.
 */
namespace ObvoNor.Modules.Configurations.Models
{
    public enum TestCaseErrorHandle
    {
        CountinueTestCase, // 继续执行用例
        AbortTestCase // 终止当前用例的执行
    }
}
