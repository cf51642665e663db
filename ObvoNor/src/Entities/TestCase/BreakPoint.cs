/*
 * Marks a breakpoint by its own id, the id of the test case file it sits in, and a line number.
 * All three are plain properties with no change notification.
 */
using System.Diagnostics.CodeAnalysis;

namespace ObvoNor.Modules.Entities.TestCase
{
    [SuppressMessage("Design", "CA1724:类型名称与命名空间冲突", Justification = "<挂起>")]
    public class BreakPoint
    {
        private string id;
        private string fileId;
        /// <summary>
        /// Any int is accepted here, including 0 and negatives.
        /// </summary>
        private int lineno;

        public string Id
        {
            get => id;
            set => id = value;
        }

        /// <summary>
        /// 步骤组件所属的 TestCase ID
        /// </summary>
        public string FileId
        {
            get => fileId;
            set => fileId = value;
        }

        public int Lineno
        {
            get => lineno;
            set => lineno = value;
        }
    }
}
