/*
 * Collects the values for one test case result, which the PolarionTestCaseResultItem constructor
 * then copies. Report is bound to one TestReport for the object's whole lifetime.
 */
using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class TestCaseResultProperties
    {
        public string StartTime { get; internal set; }

        public string Endtime { get; internal set; }

        public bool CommentRequired { get; set; }

        public string ReportLink { get; set; }

        internal string TestCaseID { get; set; }

        internal string TestCaseName { get; set; }

        internal EnumVerdict Verdict { get; set; }

        internal float Duration { get; set; }

        internal List<string> ExternalRefs { get; set; }

        internal string Comment { get; set; }

        internal string ReassessedComment { get; set; }

        internal TestReport Report { get; }

        /// <summary>
        /// Strings, Duration and ExternalRefs get empty defaults, and Report is fixed here.
        /// Verdict, Comment and ReassessedComment keep their type defaults until they are set.
        /// </summary>
        internal TestCaseResultProperties(TestReport report)
        {
            this.TestCaseID = string.Empty;
            this.TestCaseName = string.Empty;
            this.StartTime = string.Empty;
            this.Endtime = string.Empty;
            this.Duration = 0;
            this.ExternalRefs = new List<string>();
            this.Report = report;
            this.CommentRequired = false;
        }

    }
}
