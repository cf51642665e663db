using System;

namespace PlatformSdks.Model
{
    /// <summary>
    /// 测试用例查询条件
    /// </summary>
    public class TestCaseQuery
    {
        /// <summary>
        /// 用例名称
        /// </summary>
        public string? CaseName { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string? ProjectId { get; set; }

        /// <summary>
        /// 用例类型
        /// </summary>
        public int CaseType { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string? CreatedBy { get; set; }

        /// <summary>
        /// 负责人ID
        /// </summary>
        public string? AssignedTo { get; set; }

        /// <summary>
        /// 模块ID
        /// </summary>
        public string? ModuleId { get; set; }

        /// <summary>
        /// 测试套件ID
        /// </summary>
        public string? TestSuiteId { get; set; }

        /// <summary>
        /// 是否自动化
        /// </summary>
        public bool IsAutomated { get; set; }

        /// <summary>
        /// 创建时间起始
        /// </summary>
        public DateTime CreateTimeStart { get; set; }

        /// <summary>
        /// 创建时间结束
        /// </summary>
        public DateTime CreateTimeEnd { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderBy { get; set; } = "CreateTime DESC";
    }

}
