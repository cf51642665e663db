/*
 * Holds the editable state of one API-type test step: the chosen library method, the variable tied
 * to the step, and a check built from symbol, expected value, deviation type and deviation value.
 * Two flags decide which input controls are active. Every property raises a change notification
 * for data binding. Each setter stores the value and then notifies, even when the new value equals
 * the old one.
 */
using Caliburn.Micro;
using System.Xml.Serialization;
using ObvoNor.Modules.Entities.TestCase.Step;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// API 类型的测试步骤
    /// </summary>
    public class ApiStepModel : StepModel
    {
        /// <summary>
        /// The selected library method, held by reference. It is null on a new instance until a
        /// method is picked.
        /// </summary>
        private MethodInfo method;
        /// <summary>
        /// 判断步骤中的表达式（左值为所选方法的返回值）
        /// </summary>
        private VariableItem variable;

        /// <summary>
        /// 控制 各个操作输入组件 的启用
        /// </summary>
        private bool valueEnabled;

        /// <summary>
        /// 控制 判断条件操作输入组件 的启用
        /// </summary>
        private bool expectationEnabled;

        /// <summary>
        /// ExpectationType = "" 时有效<br/>
        /// ==, >, >=, &lt;, &lt;=, !=
        /// </summary>
        private string expectationSymbol = "==";

        /// <summary>
        /// ExpectationType = "" 时有效
        /// </summary>
        private double expectationValue;

        /// <summary>
        /// IDeviationItem 集合的类型
        /// <para>
        /// Null/Empty/Absolute/Percentage，默认为 Null
        /// </para>
        /// <para>
        /// 经 IApiStepModelService.InitializeExpectations 配置
        /// </para>
        /// </summary>
        private string deviationType = "Null";

        /// <summary>
        /// ExpectationType = "" 且 DeviationType != Null/Empty 时有效
        /// </summary>
        private double deviationValue;

        /// <summary>
        /// Assigning a different MethodInfo notifies. Editing members of the current MethodInfo
        /// raises nothing, because MethodInfo itself has no change notification.
        /// </summary>
        public MethodInfo Method
        {
            get => method;
            set
            {
                method = value;
                NotifyOfPropertyChange(() => Method);
            }
        }

        /// <summary>
        /// Null until assigned. Only replacing the whole item notifies from here.
        /// </summary>
        public VariableItem Variable
        {
            get => variable;
            set
            {
                variable = value;
                NotifyOfPropertyChange(() => Variable);
            }
        }

        public bool ExpectationEnabled
        {
            get => expectationEnabled;
            set
            {
                expectationEnabled = value;
                NotifyOfPropertyChange(() => ExpectationEnabled);
            }
        }

        /// <summary>
        /// Free text, so nothing here limits it to the six listed operators. It reads "==" until a
        /// setter runs.
        /// </summary>
        public string ExpectationSymbol
        {
            get => expectationSymbol;
            set
            {
                expectationSymbol = value;
                NotifyOfPropertyChange(() => ExpectationSymbol);
            }
        }

        public double ExpectationValue
        {
            get => expectationValue;
            set
            {
                expectationValue = value;
                NotifyOfPropertyChange(() => ExpectationValue);
            }
        }

        /// <summary>
        /// Each input-enable flag starts false, so the matching controls begin disabled until set.
        /// </summary>
        public bool ValueEnabled
        {
            get => valueEnabled;
            set
            {
                valueEnabled = value;
                NotifyOfPropertyChange(() => ValueEnabled);
            }
        }

        /// <summary>
        /// Defaults to the text "Null", not a null reference. Code checking for the unset case has
        /// to compare against that text.
        /// </summary>
        public string DeviationType
        {
            get => deviationType;
            set
            {
                deviationType = value;
                NotifyOfPropertyChange(() => DeviationType);
            }
        }

        /// <summary>
        /// A double, so an unset deviation reads as 0. Whether it is absolute or a percentage
        /// depends on DeviationType.
        /// </summary>
        public double DeviationValue
        {
            get => deviationValue;
            set
            {
                deviationValue = value;
                NotifyOfPropertyChange(() => DeviationValue);
            }
        }
    }
}
