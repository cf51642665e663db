namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Result of running one step; Status and Result hold plain text, not enums, so spelling must
    /// match exactly.
    /// </summary>
    public class StepInfo
    {
        private int lineno;
        private string _dateTime;
        private string status;
        private string result;
        private string variable;

        /// <summary>
        /// 为面板 TestCase View 生成的索引
        /// </summary>
        public int Lineno
        {
            get => lineno;
            set => lineno = value;
        }
        /// <summary>
        /// Step 执行前的系统时间
        /// </summary>
        public string DateTime
        {
            get => _dateTime;
            set => _dateTime = value;
        }
        /// <summary>
        /// Step 执行状态：Success | Error | Abort
        /// </summary>
        public string Status
        {
            get => status;
            set => status = value;
        }
        /// <summary>
        /// Step 执行结果：判断表达式计算后的结果：Pass | Fail | N/A
        /// </summary>
        public string Result
        {
            get => result;
            set => result = value;
        }
        /// <summary>
        /// Step的赋值操作中被操作的变量名称，由公式解析计算得出
        /// </summary>
        public string Variable
        {
            get => variable;
            set => variable = value;
        }
    }
}
