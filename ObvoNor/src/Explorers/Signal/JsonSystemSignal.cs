using System.Text.Json.Serialization;

namespace ObvoNor.Modules.Explorers.Signal
{
    /// <summary>
    /// 系统信号模型。
    /// 用于表示系统级别的信号映射与数据类型信息。
    /// </summary>
    public class JsonSystemSignal
    {
        /// <summary>
        /// 信号名称
        /// </summary>
        [JsonPropertyName("name")]
        public string SignalName{ get; set; } 

        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonPropertyName("dataType")]
        public string DataType{ get; set; } 

        /// <summary>
        /// 初始值
        /// </summary>
        [JsonPropertyName("initValue")]
        public string initValue{ get; set ; }

        /// <summary>
        /// 单位
        /// </summary>
        [JsonPropertyName("unit")]
        public string Unit { get; set; } 

        /// <summary>
        /// 是否为只读信号。
        /// true 表示仅能读取数据，不允许写入；false 则可写。
        /// </summary>
        [JsonPropertyName("isReadOnly")]
        public bool IsReadOnly { get;set; } 
    }
}
