/*
 * Records one test case's run: its id, reference, start time, duration, verdict, per-step results
 * and attachment paths.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class TestCaseResultDto
    {
        public string TestCaseID { get; set; }

        public string TestCaseRef { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// A float, and the code does not state its unit.
        /// </summary>
        public float Duration { get; set; }

        public string Verdict { get; set; }

        /// <summary>
        /// Step results and attachments start as empty lists, not null.
        /// </summary>
        public List<TestStepResultDto> TestStepResults { get; set; } = new List<TestStepResultDto>();

        public List<string> Attachments { get; set; } = new List<string>();
    }
}
