/*
 * Tests how TestCaseFileUtil.ParseTestCaseFile turns a .cas XML file into the object sent to the
 * platform. Each instance writes its files under GUID names into its own temp folder, which
 * Dispose deletes. One test feeds a file mixing step kinds and custom fields and checks each
 * mapped property. The other checks the exceptions for a blank path, a missing file and unparsable
 * XML.
 */
using System.Xml;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using PlatformSdks.Utility;
using Xunit;

namespace PlatformSdks.Tests;

/// <summary>Reading a local test-case file into the case that is sent to the platform.</summary>
public class TestCaseFileUtilTests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("testcasefile-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    private string Write(string xml)
    {
        var path = Path.Combine(_folder, Guid.NewGuid().ToString("N") + ".cas");
        File.WriteAllText(path, xml);
        return path;
    }

    [Fact]
    public void Parse_ReadsGroupStepsCaseInfoAndCustomFields_WithoutTheEditingUser()
    {
        // The raw string is interpolated so that the edit-user custom field carries the real id
        // from AldetorPolarionConfig. The Action item and that field are the entries the parser is
        // expected to drop.
        var path = Write($"""
            <TestCase>
              <TestSteps>
                <StepTreeItem><Id>Group</Id><Text>Start the motor</Text><Content><Expectation>Speed above 0</Expectation></Content></StepTreeItem>
                <StepTreeItem><Id>Action</Id><Text>not a step</Text></StepTreeItem>
                <StepTreeItem><Id>Group</Id><Text>Stop the motor</Text><Content><Expectation>Speed 0</Expectation></Content></StepTreeItem>
              </TestSteps>
              <AttachedFields>
                <TestCaseInfo>
                  <TestCaseId>DRV-7</TestCaseId><TestCaseUri>uri-7</TestCaseUri><TestCaseName>Motor</TestCaseName>
                  <TestCaseTypeId>testcase</TestCaseTypeId><TestCaseDescription>Runs the motor</TestCaseDescription>
                  <HyperLink>http://127.0.0.1/case</HyperLink><Assignee>anna</Assignee>
                  <RelatedRequirements><string>req-1</string><string>req-2</string></RelatedRequirements>
                </TestCaseInfo>
                <CustomField><Id>level</Id><Name>Level</Name><Type>string</Type><Value>2</Value></CustomField>
                <CustomField><Id>{AldetorPolarionConfig.TestCaseEditUserId}</Id><Value>bob</Value></CustomField>
              </AttachedFields>
            </TestCase>
            """);

        var dto = TestCaseFileUtil.ParseTestCaseFile(path);

        // Only Group items become steps, numbered 1 and 2 in StepComment even though an Action
        // item sits between them. Text goes to StepDescription and Expectation to ExpectedResult.
        Assert.Equal(new[] { ("1", "Start the motor", "Speed above 0"), ("2", "Stop the motor", "Speed 0") },
            dto.TestSteps.Select(s => (s.StepComment, s.StepDescription, s.ExpectedResult)));
        // TestCaseUri lands in Remark and TestCaseTypeId in TestCaseType, whose names differ from
        // the XML elements.
        Assert.Equal(("DRV-7", "uri-7", "Motor", "testcase", "Runs the motor", "anna"),
            (dto.TestCaseId, dto.Remark, dto.TestCaseName, dto.TestCaseType, dto.Description, dto.Assignee));
        Assert.Equal(new[] { "http://127.0.0.1/case" }, dto.Hyperlink);
        Assert.Equal(new[] { "req-1", "req-2" }, dto.RelatedRequirementIds);
        // Of the two custom fields only level remains; the one with the edit-user id is left out.
        var field = Assert.Single(dto.CustomFields);
        Assert.Equal(("level", "Level", "string", "2"), (field.Id, field.Name, field.Type, field.Value));
    }

    [Fact]
    public void Parse_RefusesAnEmptyPathAMissingFileAndBrokenXml()
    {
        // A path made only of whitespace counts as empty and is refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => TestCaseFileUtil.ParseTestCaseFile(" "));
        Assert.Throws<FileNotFoundException>(() => TestCaseFileUtil.ParseTestCaseFile(Path.Combine(_folder, "none.cas")));
        // An unclosed root element makes the XML parse fail.
        Assert.Throws<XmlException>(() => TestCaseFileUtil.ParseTestCaseFile(Write("<TestCase>")));
    }
}
