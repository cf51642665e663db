using System.Collections.Generic;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// 预览行模型，供测试用编辑窗口中「提取结果预览」网格显示。
    /// </summary>
    public class BitPreviewRowModel
    {
        /// <summary>
        /// This starts as an empty list, so it is never null unless a caller assigns null.
        /// </summary>
        private List<BitPreviewCellModel> _cells = new List<BitPreviewCellModel>();
        /// <summary>
        /// One row per result byte. Overflow rows share a ByteIndex with the row they were split
        /// from.
        /// </summary>
        private int _byteIndex;
        private bool _isOverflowRow;

        /// <summary>
        /// 该行对应的结果 Byte 序号
        /// </summary>
        public int ByteIndex
        {
            get => _byteIndex;
            set => _byteIndex = value;
        }

        /// <summary>
        /// 是否为溢出单元格拆分出的额外结果行
        /// </summary>
        public bool IsOverflowRow
        {
            get => _isOverflowRow;
            set => _isOverflowRow = value;
        }

        /// <summary>
        /// 该结果 Byte 内的各位
        /// </summary>
        public List<BitPreviewCellModel> Cells
        {
            get => _cells;
            set => _cells = value;
        }
    }

    /// <summary>
    /// 预览单元格模型，表示默认值或提取结果的 1 个 bit 及其高亮状态。
    /// </summary>
    public class BitPreviewCellModel
    {
        private int _bitIndex;
        /// <summary>
        /// The position across the whole extracted range, unlike BitIndex, which restarts in each
        /// byte.
        /// </summary>
        private int _globalBitIndex;
        private bool _isHighlighted;
        private bool _isOverflowCell;
        /// <summary>
        /// This starts as "" rather than null, so a new cell shows empty text.
        /// </summary>
        private string _value = string.Empty;

        /// <summary>
        /// 该 bit 在 Byte 内的编号
        /// </summary>
        public int BitIndex
        {
            get => _bitIndex;
            set => _bitIndex = value;
        }

        /// <summary>
        /// 该 bit 在整段中的下标
        /// </summary>
        public int GlobalBitIndex
        {
            get => _globalBitIndex;
            set => _globalBitIndex = value;
        }

        /// <summary>
        /// 默认值或提取值
        /// </summary>
        public string Value
        {
            get => _value;
            set => _value = value;
        }

        /// <summary>
        /// 是否高亮显示
        /// </summary>
        public bool IsHighlighted
        {
            get => _isHighlighted;
            set => _isHighlighted = value;
        }

        /// <summary>
        /// 是否为溢出单元格
        /// </summary>
        public bool IsOverflowCell
        {
            get => _isOverflowCell;
            set => _isOverflowCell = value;
        }
    }
}
