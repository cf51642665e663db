/*
 * Holds the outcome of one executed test case together with the report it came from, copied from a
 * TestCaseResultProperties at construction. Most values are fixed at that point. Info, State,
 * StartTime, EndTime and TestCases stay writable, so later steps can record export state and
 * attach matching work items.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class PolarionTestCaseResultItem
    {
        /// <summary>
        /// Refers to the report where the test case was executed.
        /// </summary>
        public TestReport Report { get; }

        public string Info { get; set; }

        public EnumExportState State { get; set; }

        /// <summary>
        /// String with all test case id from the executed test cases for displaying.
        /// </summary>
        public string TestCasesToString
        {
            get
            {
                return GetExecutedTestCases();
            }
        }

        public string TestCaseID { get; }

        public string TestCaseName { get; }

        public string Comment { get; }

        public string ReassessedComment { get; }

        public bool CommentRequired { get; }

        public string EndTime { get; set; }

        public string StartTime { get; set; }

        public float Duration { get; }

        public EnumVerdict Verdict { get; }

        public string ReportLink { get; }

        internal List<WorkItemArtifact> TestCases { get; set; }

        internal List<WorkItemArtifact> LinkedRequirements { get; }

        public List<string> ExternalRefs { get; }

        internal PolarionTestCaseResultItem(TestCaseResultProperties properties)
        {
            this.TestCaseID = properties.TestCaseID;
            this.TestCaseName = properties.TestCaseName;
            this.StartTime = properties.StartTime;
            this.EndTime = properties.Endtime;
            this.Duration = properties.Duration;
            // Every new item starts in export state None.
            this.State = EnumExportState.None;
            // Takes the same list object the properties hold, not a copy, so additions made
            // through either one are seen by both.
            this.ExternalRefs = properties.ExternalRefs;
            this.Verdict = properties.Verdict;
            this.ReassessedComment = properties.ReassessedComment;
            this.Comment = properties.Comment;
            this.CommentRequired = properties.CommentRequired;
            this.Report = properties.Report;
            this.ReportLink = properties.ReportLink;

            // Both work item lists start empty rather than null, so joining and adding work
            // without a null check.
            this.TestCases = new List<WorkItemArtifact>();
            this.LinkedRequirements = new List<WorkItemArtifact>();
        }

        protected string GetExecutedTestCases()
        {
            // Joins each test case's ToString with " / ". For example, "12: Login" and "13:
            // Logout" give "12: Login / 13: Logout", and an empty list gives an empty string.
            return string.Join(" / ", TestCases);
        }

        public List<LinkItem> GetLinkItems()
        {
            return null;
        }
    }

}
