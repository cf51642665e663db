/*
 * Sits at the top of a test-run result: project and task ids, start time, duration and verdict,
 * with one entry per test case.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class TestResultDto
    {
        public string ProjectId;

        public string TaskId;

        public DateTime StartTime { get; set; }

        public float Duration { get; set; }

        public string Verdict { get; set; }

        public List<TestCaseResultDto> TestCaseResults { get; set; } = new List<TestCaseResultDto>();
    }
}
