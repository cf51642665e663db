/*
 * Pairs a hierarchical path with the steps found along it, as one unit of a test case's Excel
 * export.
 */
using System.Collections.Generic;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 当前测试用例导出为Excel时的下级Excel基本条目
    /// </summary>
    public class CaseExcelItem
    {
        /// <summary>
        /// Both lists stay null until assigned, so readers must handle null as well as empty lists.
        /// </summary>
        private List<string> pathItems;
        private List<StepExcelItem> stepItems;

        /// <summary>
        /// 当前Excel条目的层级路径
        /// </summary>
        public List<string> PathItems
        {
            get => this.pathItems;
            set => this.pathItems = value;
        }

        /// <summary>
        /// 在Excel条目的路径上的步骤列表
        /// </summary>
        public List<StepExcelItem> StepItems
        {
            get => this.stepItems;
            set => this.stepItems = value;
        }
    }
}
