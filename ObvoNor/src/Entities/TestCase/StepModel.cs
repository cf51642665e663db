using Caliburn.Micro;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Base of all step models; text fields default to the localized blank string rather than null.
    /// </summary>
    public class StepModel : PropertyChangedBase
    {
        /// <summary>
        /// 在步骤视图中直接显示时的文字内容，如果调用不属于 StepModel 的属性初始化方法(Fetch)
        /// <para>
        /// 则 Text == $"{Name}-{Parameter}-{Expectation}-{Value}" ，否则为其它算法计算的值
        /// </para>
        /// </summary>
        private string text = Language.BlankString;
        public string Text
        {
            get => text;
            set
            {
                // Every setter notifies even when the value is unchanged, so bindings always
                // refresh.
                text = value;
                NotifyOfPropertyChange(() => Text);
            }
        }
        /// <summary>
        /// 注意尽量避免 Name 属性的值以阿拉伯数字结尾，如 XXX_Method1 或 Method1，以免 SignalStepModelService 获取信号方法时出现错误
        /// <para>（因为 Signal 方法 大多以 Write_XXX和Read_XXXX 命名，如 Write_Method1、Write_Method2）</para>
        /// </summary>
        private string name = Language.BlankString;
        public string Name
        {
            get => name;
            set
            {
                // Avoid a name ending in a digit; signal methods are looked up by names such as
                // Write_Method1, and a trailing digit can make that lookup pick the wrong method.
                name = value;
                NotifyOfPropertyChange(() => Name);
            }
        }

        /// <summary>
        /// 可接受参数的方法所接受的参数值，多个参数以逗号为分割符合
        ///  “10,20” = [10, 20]
        /// </summary>
        private string parameter = Language.BlankString;
        public string Parameter
        {
            get => parameter;
            set
            {
                // Comma separated, so "10,20" gives two arguments, 10 and 20.
                parameter = value;
                NotifyOfPropertyChange(() => Parameter);
            }
        }

        /// <summary>
        /// 采用 C# 格式进行数值判断，如：
        ///   >= 20
        ///   != 20
        ///   <= 20   = 20
        ///   == 20"
        /// 或直接为逻辑表达式 a1 == b2, a2 <= b4
        /// </summary>
        private string expectation = Language.BlankString;
        public string Expectation
        {
            get => expectation;
            set
            {
                expectation = value;
                NotifyOfPropertyChange(() => Expectation);
            }
        }

        /// <summary>
        /// 值获取，如 a1 = fun(a2, a3.a3_1), a4 = 20.0 或 a1 = fun(a2, a3.a3_1);
        /// </summary>
        private string value = Language.BlankString;
        public string Value
        {
            get => value;
            set
            {
                // this.value is needed because the setter's implicit value parameter hides the
                // field.
                this.value = value;
                NotifyOfPropertyChange(() => Value);
            }
        }

        /// <summary>
        /// 步骤内容后的注释信息
        /// </summary>
        private string comment = Language.BlankString;
        public string Comment
        {
            get => comment;
            set
            {
                comment = value;
                NotifyOfPropertyChange(() => Comment);
            }
        }

        /// <summary>
        /// 获取操作所需的资源，并提取出对应的值和名称
        /// <para>为采用默认算法测试步骤组件（如根据 Parameter 动态确定要显示的资源）</para>
        /// <para>调用该方法获取的 Text = Name-Value-Expectation-Value 四者之和。否则为采用的其它算法</para>
        /// <para>已经废弃，因为该功能不该出现在数据模型上，不应该容忍这种繁琐的设计</para>
        /// </summary>
        public virtual void Fetch()
        {
        }
    }
}
