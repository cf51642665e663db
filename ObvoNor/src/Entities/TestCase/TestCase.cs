/*
 * The serialized form of a test case: local variables, local signal mappings, the step tree and
 * attached platform fields. Each is a list that stays null until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ObvoNor.Modules.Platforms.Models;

namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 测试用例（序列化）
    /// </summary>
    public class TestCase
    {
        private List<VariableItem> localVariables;

        private List<MappingLabelItem> localMapping;

        private List<StepTreeItem> testSteps;

        private List<PlatformsTestCaseFiledBase> attachedFields;

        public List<VariableItem> LocalVariables
        {
            get => localVariables;
            set => localVariables = value;
        }

        public List<MappingLabelItem> LocalMapping
        {
            get => localMapping;
            set => localMapping = value;
        }

        public List<StepTreeItem> TestSteps
        {
            get => testSteps;
            set => testSteps = value;
        }

        /// <summary>
        /// The two element names map to the two field subtypes. A TestCaseInfo element reads back
        /// as PlatformsTestCaseInfo and a CustomField element as PlatformsTestCaseCustomField.
        /// </summary>
        [XmlArrayItem("TestCaseInfo", typeof(PlatformsTestCaseInfo))]
        [XmlArrayItem("CustomField", typeof(PlatformsTestCaseCustomField))]
        public List<PlatformsTestCaseFiledBase> AttachedFields
        {
            get => attachedFields;
            set => attachedFields = value;
        }


    }
}
