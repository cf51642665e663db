/*
 * Defines a variable tree node and the variable description it can carry. VariableInfo holds
 * identity (id, name, namespace, category), data type, comment, initial and actual values, a
 * reference count, read and write flags, and a numeric range. Only Name, DataType, Comment,
 * InitValue and RealValue notify, so views bound to the other properties do not refresh when they
 * change. SignalInfo and ConstantInfo derive from VariableInfo and inherit all of this.
 */
using Caliburn.Micro;
using System.Xml.Serialization;
using ObvoNor.Modules.TreeGrid.Models;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// Lets XmlSerializer handle a VariableInfo held in a VariableItem's base-typed members.
    /// </summary>
    [XmlInclude(typeof(VariableInfo))]
    public class VariableItem : TreeItem
    {
        /// <summary>
        /// Adds nothing to TreeItem's construction. Unlike MappingLabelItem and LibraryItem, it
        /// sets no Content of its own.
        /// </summary>
        public VariableItem()
        {
        }
    }

    /// <summary>
    /// 变量信息（含方 法库中方法变量）
    /// </summary>
    public class VariableInfo : PropertyChangedBase
    {
        private string id;
        private string name;
        private string _namespace;
        private string dataType;
        private string comment;
        private string initValue;
        private string realValue;

        /// <summary>
        /// By default these read 0, false, false, 0 and 0, so a new variable is neither readable
        /// nor writable and has the range [0, 0].
        /// </summary>
        private int refCount;
        private bool isReadable;
        private bool isWritable;
        private double max;
        private double min;
        private string category;

        /// <summary>
        /// 一般都为类型_命名空间_名称，全局唯一标识
        /// </summary>
        public string Id
        {
            get => id;
            set => id = value;
        }

        public string Name
        {
            get => name;
            set
            {
                name = value;
                // Uses nameof, so renaming the property keeps the event name in step.
                NotifyOfPropertyChange(nameof(Name));
            }
        }

        public string Namespace
        {
            get => _namespace;
            set => _namespace = value;
        }

        public string DataType
        {
            get => dataType;
            set
            {
                dataType = value;
                NotifyOfPropertyChange(nameof(DataType));
            }
        }

        public string Comment
        {
            get => comment;
            set
            {
                comment = value;
                NotifyOfPropertyChange(nameof(Comment));
            }
        }

        public string InitValue
        {
            get => initValue;
            set
            {
                initValue = value;
                NotifyOfPropertyChange(nameof(InitValue));
            }
        }

        /// <summary>
        /// 值列
        /// </summary>
        public string RealValue
        {
            get => realValue;
            set
            {
                realValue = value;
                // Fires on every assignment, even when the new value equals the old one.
                NotifyOfPropertyChange(nameof(RealValue));

            }
        }

        public int RefCount
        {
            get => refCount;
            set => refCount = value;
        }

        public bool IsReadable
        {
            get => isReadable;
            set => isReadable = value;
        }

        public bool IsWritable
        {
            get => isWritable;
            set => isWritable = value;
        }

        public double Max
        {
            get => max;
            set => max = value;
        }

        public double Min
        {
            get => min;
            set => min = value;
        }

        public string Category
        {
            get => category;
            set => category = value;
        }
    }
}
