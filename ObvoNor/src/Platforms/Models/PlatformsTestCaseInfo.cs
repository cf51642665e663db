/*
 * Describes one test case as exchanged with the platform. It holds the type id and name, the name
 * and description, the assignee, the related requirements, and identifiers such as the id,
 * hyperlink, URI and UUID, along with the creator and creation time. The first five properties
 * notify through Set for editing in views. The rest are plain assignments and stay silent when
 * they change.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PlatformsTestCaseInfo : PlatformsTestCaseFiledBase
    {
        private string testCaseTypeId;
        /// <summary>
        /// 测试用例类型id
        /// </summary>
        public string TestCaseTypeId
        {
            get => testCaseTypeId;
            set => Set(ref testCaseTypeId, value);
        }
        private string testCaseTypeName;
        /// <summary>
        /// 测试用例类型名称
        /// </summary>
        public string TestCaseTypeName
        {
            get => testCaseTypeName;
            set => Set(ref testCaseTypeName, value);
        }
        private string testCaseName;
        /// <summary>
        /// 测试用例名称
        /// </summary>
        public string TestCaseName
        {
            get => testCaseName;
            set => Set(ref testCaseName, value);
        }
        private string testCaseDescription;
        /// <summary>
        /// 测试用例描述
        /// </summary>
        public string TestCaseDescription
        {
            get => testCaseDescription;
            set => Set(ref testCaseDescription, value);
        }
        private string assignee;
        /// <summary>
        /// 分配给某人
        /// </summary>
        public string Assignee
        {
            get => assignee;
            set => Set(ref assignee, value);
        }
        /// <summary>
        /// 测试的需求列表
        /// </summary>
        List<string> relatedRequirements = new List<string>();
        /// <summary>
        /// The list starts empty, but the setter accepts null, so after a null assignment readers
        /// get null.
        /// </summary>
        public List<string> RelatedRequirements
        {
            get => relatedRequirements;
            set => relatedRequirements = value;
        }

        private string testCaseId;
        /// <summary>
        /// 测试用例Id
        /// </summary>
        public string TestCaseId
        {
            get => testCaseId;
            // From here on, setters assign directly without Set, so bound views are not told about
            // changes to these values.
            set => testCaseId = value;
        }

        private string hyperLink;
        /// <summary>
        /// 测试用例超链接
        /// </summary>
        public string HyperLink
        {
            get => hyperLink;
            set => hyperLink = value;
        }

        private string createUser;
        public string CreateUser
        {
            get => createUser;
            set => createUser = value;
        }

        private string createTime;
        public string CreateTime
        {
            // The creation time is kept as text in whatever format it was supplied, with no
            // parsing or validation.
            get => createTime;
            set => createTime = value;
        }

        private string testCaseUri;
        public string TestCaseUri
        {
            get => testCaseUri;
            set => testCaseUri = value;
        }

        private string uuid;
        public string UUID
        {
            get => uuid;
            // This is another plain assignment with no check on format or uniqueness.
            set => uuid = value;
        }
    }
}
