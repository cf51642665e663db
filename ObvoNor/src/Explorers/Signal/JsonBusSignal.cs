using System.Text.Json.Serialization;

namespace ObvoNor.Modules.Explorers.Signal
{
    /// <summary>
    /// 总线信号模型。
    /// 用于描述总线通道与对应的信号名称。
    /// </summary>
    public  class JsonBusSignal
    {
        /// <summary>
        /// 信号所在的总线通道索引（如硬件通道编号）。
        /// </summary>
        [JsonPropertyName("channelIndex")]
        public int ChannelIndex { get; set; } = 0;

        /// <summary>
        /// 网络名称
        /// </summary>
        [JsonPropertyName("networkName")]
        public string NetworkName { get; set; } = string.Empty ;

        /// <summary>
        /// 节点名称
        /// </summary>
        [JsonPropertyName("nodeName")]
        public string NodeName { get; set; } = string.Empty;

        /// <summary>
        /// Frame名称
        /// </summary>
        [JsonPropertyName("frameName")]
        public string FrameName { get; set; } = string.Empty;

        /// <summary>
        /// PDU名称
        /// </summary>
        [JsonPropertyName("pduName")]
        public string PduName { get; set; } = string.Empty;

        /// <summary>
        /// 信号名称
        /// </summary>
        [JsonPropertyName("signalName")]
        public string SignalName { get; set; }
    }
}
