/*
 * Extends the signal step with a column count, an expectation type and two observable lists, so
 * one step can check or write several values. One list holds expected-value cells and the other
 * holds values to write. Both lists start empty rather than null. Setters use Set, which notifies
 * only when the value or the collection reference changes.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using ObvoNor.Modules.Datas.Excels.Models;

namespace ObvoNor.Modules.Entities.TestCase.Step
{
    /// <summary>
    /// Inherits every signal field, so the single-value ExpectationValue and MinimumDuration still
    /// exist beside the lists.
    /// </summary>
    public class VectorSignalStepModel : SignalStepModel
    {
        /// <summary>
        /// 期望值列数
        /// </summary>
        private int columnsCount = 0;

        /// <summary>
        /// 判断类型
        /// </summary>
        private string expectationType = nameof(VectorSignalExpValType.NoLimit);

        #region ExpectedValues
        /// <summary>
        /// 关联 变量对象 UI 中用于配置 判断的得到列表 <see cref="SignalStepModel.ExpectationValue"/>
        /// </summary>
        private ObservableCollection<ExpectedValueCell> expectedValues = new ObservableCollection<ExpectedValueCell>();
        #endregion

        #region WriteValues
        /// <summary>
        /// 关联变量对象 UI 中用于配置 写值的的值列表 <see cref="SignalStepModel.MinimumDuration"/>
        /// </summary>
        private ObservableCollection<string> writeValues = new ObservableCollection<string>();
        #endregion

        /// <summary>
        /// 单步骤的期望值列数
        /// </summary>
        public int ColumnsCount
        {
            get => columnsCount;
            set => Set(ref this.columnsCount, value);
        }

        public string ExpectationType
        {
            get => expectationType;
            // The default comes from nameof, so the stored and serialized value is the enum
            // member's name, "NoLimit", not its number.
            set => Set(ref this.expectationType, value);
        }

        /// <summary>
        /// Each cell is written as an ExpectedValue element inside the collection's array element.
        /// </summary>
        [XmlArrayItem("ExpectedValue")]
        public ObservableCollection<ExpectedValueCell> ExpectedValues
        {
            get => expectedValues;
            // Assigning a new collection replaces the whole list and notifies. Adding or removing
            // cells raises the collection's own change events instead.
            set => Set(ref this.expectedValues, value);
        }

        public ObservableCollection<string> WriteValues
        {
            get => writeValues;
            set => Set(ref this.writeValues, value);
        }
    }
}
