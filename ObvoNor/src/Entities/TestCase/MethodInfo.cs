/*
 * Describes one library method as plain properties with no change notification. It covers identity
 * (id, namespace, name, full path), readable text (description, doc), and its argument and
 * return-value lists. ApiStepModel and EesPortStepModel hold an instance of it as their selected
 * method.
 */
using Caliburn.Micro;
using System.Collections.Generic;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 方法信息
    /// </summary>
    public class MethodInfo
    {
        private string id;
        /// <summary>
        /// Prefixed with an underscore because namespace is a C# keyword.
        /// </summary>
        private string _namespace;
        private string name;
        private string description;
        private string doc;
        private string fullPath;
        /// <summary>
        /// Both lists are null until assigned. Their setters store the given list reference itself.
        /// </summary>
        private List<ArgumentInfo> arguments;
        private List<ArgumentInfo> returnValues;

        /// <summary>
        /// 方法唯一ID，可由全路径计算出，以便缓存
        /// </summary>
        public string Id
        {
            get => id;
            set => id = value;
        }

        public string Namespace
        {
            get => _namespace;
            set => _namespace = value;
        }

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string Description
        {
            get => description;
            set => description = value;
        }

        public string Doc
        {
            get => doc;
            set => doc = value;
        }

        public string FullPath
        {
            get => fullPath;
            set => fullPath = value;
        }

        public List<ArgumentInfo> Arguments
        {
            get => arguments;
            set => arguments = value;
        }

        public List<ArgumentInfo> ReturnValues
        {
            get => returnValues;
            set => returnValues = value;
        }
    }
}
