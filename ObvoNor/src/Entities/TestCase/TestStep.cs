using System.Collections.Generic;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Flattened step used for execution records; Info holds the run result.
    /// </summary>
    public class TestStep
    {
        /// <summary>
        /// Category of the case tree's test-step items, the group steps of the library.
        /// </summary>
        public const string STR_Test_Step = "BuGroup";

        private int lineno;
        private string id;
        private string stepText;
        private string actionName;
        /// <summary>
        /// Parameters and ReturnValue are null until assigned.
        /// </summary>
        private List<VariableInfo> parameters;
        private VariableInfo returnValue;
        private Expectation expectation;
        private string comment;
        private string fullPath;
        private StepInfo info;

        public int Lineno
        {
            get => lineno;
            set => lineno = value;
        }

        public string Id
        {
            get => id;
            set => id = value;
        }

        /// <summary>
        /// 显示在步骤界面上的内容
        /// </summary>
        public string StepText
        {
            get => stepText;
            set => stepText = value;
        }

        /// <summary>
        /// ApiStepModel 步骤对象为 Method Name <br />
        /// SignalStepModel 步骤对象为 VeriStand 中的 Alias / Mapping label
        /// </summary>
        public string ActionName
        {
            get => actionName;
            set => actionName = value;
        }

        /// <summary>
        /// 方法参数列表
        /// </summary>
        public List<VariableInfo> Parameters
        {
            get => parameters;
            set => parameters = value;
        }

        /// <summary>
        /// 返回值所引用的变量与该变量的值
        /// </summary>
        public VariableInfo ReturnValue
        {
            get => returnValue;
            set => returnValue = value;
        }

        /// <summary>
        /// 期望满足的条件
        /// </summary>
        public Expectation Expectation
        {
            get => expectation;
            set => expectation = value;
        }

        public string Comment
        {
            get => comment;
            set => comment = value;
        }

        /// <summary>
        /// 当前步骤或条件表达式中所使用的所有变量的完整地址集合。eg：UnitA.VarA1
        /// </summary>
        public string FullPath
        {
            get => fullPath;
            set => fullPath = value;
        }

        public StepInfo Info
        {
            get => info;
            set => info = value;
        }
    }
}
