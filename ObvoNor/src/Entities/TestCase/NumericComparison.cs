/*
 * Stores one comparison as plain strings: category and name, operator symbol, right-hand value,
 * and deviation type and value. Nothing here parses or checks them, so numeric conversion and the
 * choice between number and enum value happen wherever the comparison is evaluated.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class NumericComparison
    {
        /// <summary>
        /// None of these fields notifies, so bound views do not see changes to them.
        /// </summary>
        private string category;
        private string name;
        private string symbol;

        /// <summary>
        /// 与右值，可为非有符号浮点数、或枚举值（枚举值时，忽略偏差）
        /// </summary>
        private string rightValue;
        /// <summary>
        /// 偏差类型：百分比/绝对值
        /// </summary>
        private string deviationType;
        /// <summary>
        /// 偏差数值部分（存储规则：{类型}|{数值} ps: Absolute|1.0, Percentage|1.0）
        /// </summary>
        private string deviationValue;

        public string Category
        {
            get => category;
            set => category = value;
        }

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string Symbol
        {
            get => symbol;
            set => symbol = value;
        }

        public string RightValue
        {
            get => rightValue;
            set => rightValue = value;
        }

        /// <summary>
        /// Set this together with DeviationValue, since that field's stored text also begins with
        /// the type.
        /// </summary>
        public string DeviationType
        {
            get => deviationType;
            set => deviationType = value;
        }

        public string DeviationValue
        {
            get => deviationValue;
            set => deviationValue = value;
        }
    }
}
