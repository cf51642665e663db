/*
 * Records one executed step: its number, descriptions, start and end times, duration and verdict.
 */
using System;

namespace PlatformSdks.Model
{
    public class TestStepResultDto
    {
        public string StepNumber { get; set; }

        public string StepDescription { get; set; } = string.Empty;

        public string ExpectedResult { get; set; } = string.Empty;

        public string ActualResult { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime StartTime { get; set; }
    

        /// <summary>
        /// Stored apart from StartTime and EndTime, so nothing here derives one from the other.
        /// </summary>
        public float Duration { get; set; }

        public string Verdict { get; set; }
    }
}
