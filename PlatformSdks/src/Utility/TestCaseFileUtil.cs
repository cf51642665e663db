/*
 * Reads a test case XML file into a TestCaseDto. ParseTestCaseFile checks the path and loads the
 * document without resolving external resources. It then uses XPath to collect numbered steps from
 * Group items, header fields and requirement ids from AttachedFields/TestCaseInfo, and custom
 * fields from AttachedFields/CustomField. GetNodeValue supplies each child's text, or an empty
 * string when the child is absent.
 */
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace PlatformSdks.Utility
{
    public class TestCaseFileUtil
    {
        /// <summary>
        /// 解析测试用例XML文件
        /// </summary>
        /// <param name="testCaseFilePath">测试用例文件路径</param>
        /// <returns>解析后的测试用例对象</returns>
        public static TestCaseDto ParseTestCaseFile(string testCaseFilePath)
        {
            if (string.IsNullOrWhiteSpace(testCaseFilePath))
            {
                throw new ArgumentException("测试用例文件路径不能为空", nameof(testCaseFilePath));
            }
            if (!File.Exists(testCaseFilePath))
            {
                throw new FileNotFoundException($"测试用例文件不存在{testCaseFilePath}", testCaseFilePath);
            }
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, external DTDs and entities are not fetched during
            // Load.
            doc.XmlResolver = null;
            doc.Load(testCaseFilePath);  //加载XML  
            // The // prefix matches StepTreeItem nodes under any TestSteps element at any depth,
            // in document order.
            var stepNodes = doc.SelectNodes("//TestSteps/StepTreeItem");
            List<TestStepDto> testSteps = new List<TestStepDto>();
            // Only Group items are counted. For items with Ids Group, Action, Group, the two kept
            // steps get StepComment "1" and "2".
            int stepNo = 1;
            foreach (XmlNode node in stepNodes)   //XmlNodeList
            {
                string description = GetNodeValue(node, "Text");
                string id = GetNodeValue(node, "Id");
                if (id == "Group")
                {
                    // If a Group has no Content child, contentNode is null, and GetNodeValue
                    // throws NullReferenceException when it calls SelectSingleNode on it.
                    var contentNode = node.SelectSingleNode("Content");
                    string expectedResult = GetNodeValue(contentNode, "Expectation");
                    var testStep = new TestStepDto
                    {
                        StepComment = stepNo.ToString(),
                        StepDescription = description,
                        ExpectedResult = expectedResult
                    };
                    testSteps.Add(testStep);
                    stepNo++;
                }
            }

            // These stay null when there is no TestCaseInfo node, and the lists stay empty. When
            // the node exists, absent children give empty strings instead.
            string testCaseName = null;
            string testCaseId = null;
            string testCaseUri = null;
            string testCaseType = null;
            string testCaseDescription = null;
            string assignee = null;
            List<string> requirementIds = new List<string>();
            List<string> hyperlinks = new List<string>();
            var testCaseInfoNode = doc.SelectSingleNode("//AttachedFields/TestCaseInfo");
            if (testCaseInfoNode != null)
            {
                assignee = GetNodeValue(testCaseInfoNode, "Assignee");
                testCaseId = GetNodeValue(testCaseInfoNode, "TestCaseId"); // 测试用例ID  
                testCaseUri = GetNodeValue(testCaseInfoNode, "TestCaseUri");
                testCaseName = GetNodeValue(testCaseInfoNode, "TestCaseName"); // 测试用例名称  
                testCaseType = GetNodeValue(testCaseInfoNode, "TestCaseTypeId");
                testCaseDescription = GetNodeValue(testCaseInfoNode, "TestCaseDescription");
                string hyperlink = GetNodeValue(testCaseInfoNode, "HyperLink");
                // HyperLink is read as a single value, so hyperlinks holds exactly one entry
                // whenever TestCaseInfo exists, and that entry may be "".
                hyperlinks.Add(hyperlink);
                // Each RelatedRequirements/string child adds its text in document order, and
                // duplicates are kept.
                XmlNodeList requirementList = testCaseInfoNode.SelectNodes("RelatedRequirements/string");
                foreach (XmlNode sub in requirementList)
                {
                    requirementIds.Add(sub.InnerText);
                }
            }

            XmlNodeList customFieldNodes = doc.SelectNodes("//AttachedFields/CustomField");
            List<CustomFieldDto> customFields = new List<CustomFieldDto>();
            foreach (XmlNode node in customFieldNodes)   //XmlNodeList
            {
                string id = GetNodeValue(node, "Id");
                string name = GetNodeValue(node, "Name");
                string type = GetNodeValue(node, "Type");
                string value = GetNodeValue(node, "Value");
                var customField = new CustomFieldDto
                {
                    Id = id,
                    Name = name,
                    Type = type,
                    Value = value
                };
                // A field whose Id equals AldetorPolarionConfig.TestCaseEditUserId is dropped. id
                // cannot be null here because GetNodeValue returns "" for a missing child.
                if (!id.Equals(AldetorPolarionConfig.TestCaseEditUserId))
                {
                    customFields.Add(customField);
                }
            }
            // The TestCaseUri value is carried in Remark.
            var testCaseDto = new TestCaseDto
            {
                TestCaseId = testCaseId,
                TestCaseName = testCaseName,
                TestCaseType = testCaseType,
                Description = testCaseDescription,
                Assignee = assignee,
                TestSteps = testSteps,
                CustomFields = customFields,
                RelatedRequirementIds = requirementIds,
                Hyperlink = hyperlinks,
                Remark = testCaseUri
            };
            return testCaseDto;
        }

        private static string GetNodeValue(XmlNode parent, string childName)
        {
            // The path is relative, so only a direct child with this name is read; if there are
            // several, SelectSingleNode returns the first.
            return parent.SelectSingleNode(childName)?.InnerText ?? string.Empty;
        }
    }
}
