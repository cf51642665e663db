using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    /// <summary>
    /// 测试台架数据传输对象
    /// </summary>
    public class TestBenchDto
    {
        /// <summary>
        /// 测试台架ID
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// 测试台架ID
        /// </summary>
        public string BenchId { get; set; } = string.Empty;

        /// <summary>
        /// 测试台架名称
        /// </summary>
        public string BenchName { get; set; } = string.Empty;

        /// <summary>
        /// 测试台架类型
        /// </summary>
        public string? BenchType { get; set; }

        /// <summary>
        /// 测试台架描述
        /// </summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// 测试台架类型名称
        /// </summary>
        public string BenchTypeName { get; set; } = string.Empty;

        /// <summary>
        /// 所属项目ID
        /// </summary>
        public string ProjectId { get; set; } = string.Empty;

        /// <summary>
        ///  所属项目名称
        /// </summary>
        public string ProjectName { get; set; } = string.Empty;

        /// <summary>
        /// 状态
        /// </summary>
        public string? Status { get; set; } = string.Empty;

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; } = string.Empty;

        /// <summary>
        /// 负责人ID
        /// </summary>
        public string ResponsiblePerson { get; set; } = string.Empty;

        /// <summary>
        /// 负责人名称
        /// </summary>
        public string ResponsiblePersonName { get; set; } = string.Empty;

        /// <summary>
        /// 连接端口
        /// </summary>
        public string Port { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string? IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// 通信方式
        /// </summary>
        public int CommunicationMode { get; set; }

        /// <summary>
        /// 通信方式名称
        /// </summary>
        public string? CommunicationModeName { get; set; } = string.Empty;

        /// <summary>
        /// 硬件配置
        /// </summary>
        public string? HardwareConfig { get; set; } = string.Empty;

        /// <summary>
        /// 软件版本
        /// </summary>
        public string? SoftwareVersion { get; set; } = string.Empty;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 最后连接时间
        /// </summary>
        public DateTime? LastCheckTime { get; set; }

        /// <summary>
        /// 测试系统列表
        /// </summary>
        public List<TsProjectDto>? TsProjectList { get; set; }
    }
}
