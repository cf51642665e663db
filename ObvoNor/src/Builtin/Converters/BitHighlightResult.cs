using System.Collections.Generic;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// 高亮计算结果
    /// </summary>
    internal class BitHighlightResult
    {
        /// <summary>
        /// 溢出位高亮
        /// </summary>
        public HashSet<int> SetBit { get; set; } = new HashSet<int>();

        /// <summary>
        /// 每个 Byte 高亮的 bit，key 为 Byte 下标，value 为 bit 下标
        /// </summary>
        public Dictionary<int, HashSet<int>> ByteBits { get; set; } = new Dictionary<int, HashSet<int>>();

        /// <summary>
        /// 默认值中「无匹配」的行数
        /// </summary>
        public int DefaultNoMatchCount { get; set; }
    }
}
