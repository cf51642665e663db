/*
 * Reports a project commit's outcome and time, with the test cases it returned.
 */
using System;
using System.Collections.Generic;

namespace PlatformSdks.Model
{
    public class CommitProjectResult
    {
        public bool Success { get; set; }

        public string Message { get; set; } = string.Empty;

        public DateTime OperationTime { get; set; }        

        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<TestCaseDto> List { get; set; }
    }
}
