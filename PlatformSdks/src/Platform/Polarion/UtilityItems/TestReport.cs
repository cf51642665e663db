/*
 * Holds a test report's title, engineer, SutInformation, overall verdict and start time, each set
 * once by the internal constructor.
 */
using System.Collections.Generic;

namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class TestReport
    {
        public string Title { get; }

        public string Engineer { get; }

        public Dictionary<string, string> SutInformation { get; }

        public EnumVerdict Verdict { get; }

        internal string StartTime { get; }

        internal TestReport(string title, string engineer, Dictionary<string, string> sutInformation, EnumVerdict reportVerdict, string startTime)
        {
            Title = title;
            Engineer = engineer;
            // Stores the dictionary by reference, so later changes to the caller's dictionary show
            // through here.
            SutInformation = sutInformation;
            Verdict = reportVerdict;
            StartTime = startTime;
        }
    }
}
