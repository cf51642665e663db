using System;

namespace PlatformSdks.Model
{
    /// <summary>
    /// 项目查询条件
    /// </summary>
    public class ProjectQueryCriteria
    {
        /// <summary>
        /// 项目名称（模糊查询）
        /// </summary>
        public string? ProjectName { get; set; }

        /// <summary>
        /// 项目类型
        /// </summary>
        public int ProjectType { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string? ProjectNumber { get; set; }

        /// <summary>
        /// 创建时间起始
        /// </summary>
        public DateTime CreateTimeStart { get; set; }

        /// <summary>
        /// 创建时间结束
        /// </summary>
        public DateTime CreateTimeEnd { get; set; }
    }

}
