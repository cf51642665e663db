/*
 * Holds process-wide defaults for the work item types, field lists and identifiers used with
 * requirements, test cases and test benches. Every member is public static and not readonly. These
 * lists and strings are therefore shared by all callers, and a change made anywhere is seen
 * everywhere.
 */
using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public class PolarionConfig
    {
        /// <summary>
        /// RequirementTypes and TestCaseTypes hold work item type values. Their two field lists
        /// have the same entries but are separate list objects, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public static List<string> RequirementTypes = new List<string> { "requirement", "userstory" };

        public static List<string> RequirementFieldsList = new List<string>
        {
            "title",
            "description",
            "id",
            "project",
            "updated",
            "type",
            "outlineNumber",
            "linkedWorkItems",
            "linkedWorkItemsDerived",
            "status",
            "priority",
            "severity"
        };

        public static List<string> TestCaseTypes = new List<string> { "testcase" };

        public static List<string> TestCaseFieldsList = new List<string>
        {
            "title",
            "description",
            "id",
            "project",
            "updated",
            "type",
            "outlineNumber",
            "linkedWorkItems",
            "linkedWorkItemsDerived",
            "status",
            "priority",
            "severity"
        };

        public static string TestBenchProject = "";

        public static string TestBenchType = "";

        public static List<string> TestBenchFieldsList = new List<string>
        {
            "title",
            "id",
            "project",
            "type"
        };

        /// <summary>
        /// Adds fields for test cases beyond TestCaseFieldsList. Its "testSteps" entry matches
        /// TestStepsIdentifier.
        /// </summary>
        public static List<string> TestCaseAdditionalFields = new List<string>
        {
            "status",
            "severity",
            "priority",
            "testSteps"
        };

        /// <summary>
        /// TestStepsField and TestStepsIdentifier name the same field in two forms: a spaced,
        /// capitalised label and the camel-case key.
        /// </summary>
        public static string TestStepsField = "Test Steps";

        public static string TitleField = "Title";

        public static string HyperLinkIdentifier = "external reference";

        public static string VerifiesIdentifier = "verifies";

        public static string TestStepsIdentifier = "testSteps";

    }
}
