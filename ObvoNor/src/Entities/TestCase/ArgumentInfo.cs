/*
 * Describes one argument or return value of a library method by position, name, type, description,
 * default and actual value. Only DefaultValue notifies bound views of changes.
 */
using System.Diagnostics.CodeAnalysis;
using Caliburn.Micro;

namespace ObvoNor.Modules.Entities.TestCase
{
    [SuppressMessage("Design", "CA1717:仅用于枚举的复数名称", Justification = "<挂起>")]
    public class ArgumentInfo : PropertyChangedBase
    {
        /// <summary>
        /// Unsigned, so a position below zero cannot be stored.
        /// </summary>
        private uint index;
        private string name;
        private string dataType;
        private string description;
        private string defaultValue;
        private string realValue;

        public uint Index
        {
            get => index;
            set => index = value;
        }

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string DataType
        {
            get => dataType;
            set => dataType = value;
        }

        public string Description
        {
            get => description;
            set => description = value;
        }

        public string DefaultValue
        {
            get => defaultValue;
            // Caliburn's Set assigns and raises the notification only when the value differs from
            // the current one. The other properties assign silently, so a bound view does not
            // refresh when they change.
            set => Set(ref defaultValue, value);
        }

        public string RealValue
        {
            get => realValue;
            set => realValue = value;
        }
    }
}
