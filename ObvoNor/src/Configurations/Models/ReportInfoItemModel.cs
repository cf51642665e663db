/*
 * Holds one key, value and description entry for a report; every setter goes through
 * Caliburn.Micro's Set, which raises PropertyChanged only when the value actually changes, so
 * bound views refresh.
 */
using Caliburn.Micro;

namespace ObvoNor.Modules.Configurations.Models
{
    /// <summary>
    /// 报告单详详细
    /// </summary>
    public class ReportInfoItemModel : PropertyChangedBase
    {
        /// <summary>
        /// AddReportInfoItem in TestConfigurationViewModel keeps keys unique within one
        /// configuration's ReportInfos.
        /// </summary>
        private string key;
        /// <summary>
        /// 键
        /// </summary>
        public string Key
        {
            get => this.key;
            set => this.Set(ref this.key, value);
        }

        private string value;

        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get => this.value;
            set => this.Set(ref this.value, value);
        }

        private string desc;

        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get => this.desc;
            set => this.Set(ref this.desc, value);
        }
    }
}
