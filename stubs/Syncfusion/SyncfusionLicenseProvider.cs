// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider. This stand-in holds no licence: no
// key is valid, so every key is refused with a trace message and the program runs unlicensed.
using System.Diagnostics;

namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    public static void RegisterLicense(string licenseKey)
    {
        Trace.TraceWarning("Syncfusion licence: the key given is not valid. The application is running unlicensed.");
    }
}
