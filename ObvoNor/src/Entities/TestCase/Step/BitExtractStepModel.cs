namespace ObvoNor.Modules.Entities.TestCase.Step
{
    /// <summary>
    /// Bit 提取 Step
    /// </summary>
    public class BitExtractStepModel : StepModel
    {
        /// <summary>
        /// 起始位
        /// </summary>
        private int startBit;

        /// <summary>
        /// 比特位长度
        /// </summary>
        private int bitLength = 1;

        /// <summary>
        /// 字节位序
        /// </summary>
        private string byteOrder = nameof(ObvoNor.Modules.Projects.Enums.ByteOrder.MSB);

        /// <summary>
        /// 公式表达式
        /// </summary>
        private string expression = string.Empty;

        /// <summary>
        /// 将提取结果保存至
        /// </summary>
        private string saveIn = string.Empty;

        /// <summary>
        /// 起始位
        /// </summary>
        public int StartBit
        {
            get => startBit;
            // Set notifies only when the value changes.
            set => Set(ref this.startBit, value);
        }

        /// <summary>
        /// 比特位长度
        /// </summary>
        public int BitLength
        {
            get => bitLength;
            set => Set(ref this.bitLength, value);
        }

        /// <summary>
        /// 字节顺序
        /// </summary>
        public string ByteOrder
        {
            get => byteOrder;
            set => Set(ref this.byteOrder, value);
        }

        /// <summary>
        /// 公式表达式
        /// </summary>
        public string Expression
        {
            get => expression;
            set => Set(ref this.expression, value);
        }

        /// <summary>
        /// 将提取结果保存至
        /// </summary>
        public string SaveIn
        {
            get => saveIn;
            set => Set(ref this.saveIn, value);
        }
    }
}
