using System;

namespace PlatformSdks.Model
{
    /// <summary>
    /// 需求查询条件模型
    /// </summary>
    public class RequirementQuery
    {
        /// <summary>
        /// 需求名称（模糊查询）
        /// </summary>
        public string? RequirementName { get; set; }

        /// <summary>
        /// 需求类型
        /// </summary>
        public int? RequirementType { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public string? ProjectId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string? CreatedBy { get; set; }

        /// <summary>
        /// 负责人ID
        /// </summary>
        public string? AssignedTo { get; set; }

        /// <summary>
        /// 创建时间起始
        /// </summary>
        public DateTime CreateTimeStart { get; set; }

        /// <summary>
        /// 创建时间结束
        /// </summary>
        public DateTime CreateTimeEnd { get; set; }

        /// <summary>
        /// 计划结束时间起始
        /// </summary>
        public DateTime PlannedEndTimeStart { get; set; }

        /// <summary>
        /// 计划结束时间结束
        /// </summary>
        public DateTime PlannedEndTimeEnd { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderBy { get; set; } = "CreateTime DESC";
    }

    /// <summary>
    /// One requirement type as an id and name pair. Both start empty rather than null, so an unset
    /// entry still serializes as two empty strings. This pair shape matches the test-case type DTO.
    /// </summary>
    public class RequirementTypeDto
    {
        public string RequirementTypeId { get; set; } = string.Empty;

        public string RequirementTypeName { get; set; } = string.Empty;

    }
}
