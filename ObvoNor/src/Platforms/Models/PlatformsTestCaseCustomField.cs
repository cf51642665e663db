/*
 * Describes one custom field of a test case: its id, name, type, whether it is required, its
 * allowed enum options and its current value. Every property notifies through Set, so editors
 * bound to it refresh on change.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PlatformsTestCaseCustomField : PlatformsTestCaseFiledBase
    {
        private string id;
        /// <summary>
        /// 字段Id
        /// </summary>
        public string Id
        {
            get => id;
            set => Set(ref id, value);
        }
        private string name;
        /// <summary>
        /// 字段名称
        /// </summary>
        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }
        private string type;
        /// <summary>
        /// 字段类型
        /// </summary>
        public string Type
        {
            get => type;
            set => Set(ref type, value);
        }
        /// <summary>
        /// This flag is only stored. Nothing here checks that Value is filled when it is true.
        /// </summary>
        private bool required;
        /// <summary>
        /// 是否必填
        /// </summary>
        public bool Required
        {
            get => required;
            set => Set(ref required, value);
        }
        /// <summary>
        /// The list may be null. Changes inside the list raise no notification; only assigning a
        /// new list does.
        /// </summary>
        private List<PlatformsTestCaseCustomFieldEnum> enums;
        /// <summary>
        /// 可选的枚举值
        /// </summary>
        public List<PlatformsTestCaseCustomFieldEnum> Enums
        {
            get => enums;
            set => Set(ref enums, value);
        }

        /// <summary>
        /// The backing field shares the name value with the setter's implicit parameter.
        /// </summary>
        private string value;
        public string Value
        {
            get => value;
            // this.value names the field, while the bare value is the incoming parameter. Without
            // this prefix the setter would pass its own parameter to Set. In the getter there is
            // no parameter, so value already means the field.
            set => Set(ref this.value, value);
        }
    }
}
