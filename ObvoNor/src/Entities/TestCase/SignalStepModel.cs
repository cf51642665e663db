/*
 * Holds the editable state of a signal step. It covers the mapping label naming the signal, a
 * variable, flags enabling input controls, an expectation (symbol, value, deviation type and
 * value), and timing options. The timing options are timeout, minimum duration and polling cycle,
 * each with its own unit string. Unlike the API step, the expected and deviation values are
 * strings, and the symbol has no default, so it is null until set. Each setter assigns and
 * notifies unconditionally, so bindings refresh on every write. VectorSignalStepModel extends this
 * type with per-column expectations and write values.
 */
using Caliburn.Micro;
using System.Xml.Serialization;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Entities.TestCase
{
    public class SignalStepModel : StepModel
    {
        /// <summary>
        /// The mapping table entry identifying the signal; null until assigned.
        /// </summary>
        private MappingLabelItem mappingLabel;
        ///<summary>
        /// 控制 各个操作输入组件 的启用
        /// </summary>
        private bool valueEnabled;
        /// <summary>
        /// Null until assigned; only replacing the whole item notifies.
        /// </summary>
        private VariableItem variable;

        /// <summary>
        /// 控制 判断条件操作输入组件 的启用
        /// </summary>
        private bool expectationEnabled;
        /// <summary>
        /// Unlike ApiStepModel there is no "==" default, so this is null on a new instance.
        /// </summary>
        private string expectationSymbol;
        /// <summary>
        /// Text rather than a number, so any string is stored as given and conversion happens
        /// wherever it is read.
        /// </summary>
        private string expectationValue;

        /// <summary>
        /// IDeviationItem 集合的类型
        /// <para>
        /// Null/Empty/Absolute/Percentage，默认为 Null
        /// </para>
        /// <para>
        /// 经 SignalStepModelService.InitializeExpectations 配置
        /// </para>
        /// </summary>
        private string deviationType = "Null";

        /// <summary>
        /// ExpectationType = "" 且 DeviationType != Null/Empty 时有效
        /// </summary>
        private string deviationValue;
        /// <summary>
        /// Default "none" (the read dialog's word) means the timeout, minimum duration and polling
        /// fields are not in effect.
        /// </summary>
        private string timeOptionsType = "none";
        /// <summary>
        /// Each timing value has its own unit string, and all six start as null.
        /// </summary>
        private string timeout;
        private string minimumDuration;
        private string pollingCycle;
        private string timeoutUnit;
        private string minimumDurationUnit;
        private string pollingCycleUnit;

        /// <summary>
        /// Replacing the label notifies; changes inside the label item are not raised from here.
        /// </summary>
        public MappingLabelItem MappingLabel
        {
            get => mappingLabel;
            set
            {
                mappingLabel = value;
                NotifyOfPropertyChange(() => MappingLabel);
            }
        }

        public VariableItem Variable
        {
            get => variable;
            set
            {
                variable = value;
                NotifyOfPropertyChange(() => Variable);
            }
        }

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
        /// Null until set, so code comparing symbols has to handle null.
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

        public string ExpectationValue
        {
            get => expectationValue;
            set
            {
                expectationValue = value;
                NotifyOfPropertyChange(() => ExpectationValue);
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
        /// The default is the text "Null", not a null reference.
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
        /// A string, unlike the numeric deviation on API and EES steps.
        /// </summary>
        public string DeviationValue
        {
            get => deviationValue;
            set
            {
                deviationValue = value;
                NotifyOfPropertyChange(() => DeviationValue);
            }
        }

        /// <summary>
        /// Changing this setting leaves the timing fields as they are; they keep their last values.
        /// </summary>
        public string TimeOptionsType
        {
            get => timeOptionsType;
            set
            {
                timeOptionsType = value;
                NotifyOfPropertyChange(() => TimeOptionsType);
            }
        }

        /// <summary>
        /// No parsing or unit conversion happens here; a number and its unit are set and read as
        /// separate strings.
        /// </summary>
        public string Timeout
        {
            get => timeout;
            set
            {
                timeout = value;
                NotifyOfPropertyChange(() => Timeout);
            }
        }

        public string MinimumDuration
        {
            get => minimumDuration;
            set
            {
                minimumDuration = value;
                NotifyOfPropertyChange(() => MinimumDuration);
            }
        }

        public string PollingCycle
        {
            get => pollingCycle;
            set
            {
                pollingCycle = value;
                NotifyOfPropertyChange(() => PollingCycle);
            }
        }

        public string TimeoutUnit
        {
            get => timeoutUnit;
            set
            {
                timeoutUnit = value;
                NotifyOfPropertyChange(() => TimeoutUnit);
            }
        }

        public string MinimumDurationUnit
        {
            get => minimumDurationUnit;
            set
            {
                minimumDurationUnit = value;
                NotifyOfPropertyChange(() => MinimumDurationUnit);
            }
        }

        public string PollingCycleUnit
        {
            get => pollingCycleUnit;
            set
            {
                pollingCycleUnit = value;
                NotifyOfPropertyChange(() => PollingCycleUnit);
            }
        }
    }
}
