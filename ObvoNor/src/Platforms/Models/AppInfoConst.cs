namespace ObvoNor.Modules.Platforms.Models;

/// <summary>
/// The launch link: obvonor://open?pojid=..&amp;benchid=..&amp;testcaseid=..&amp;user=..
/// </summary>
public static class AppInfoConst
{
    public const string UrlScheme = "obvonor://";

    public const string PojIDParamName = "pojid";

    public const string BenchIDParamName = "benchid";

    public const string TestCaseIDParamName = "testcaseid";

    public const string UserParamName = "user";

    /// <summary>
    /// The platform configuration beside the program.
    /// </summary>
    public const string PolarionOptionFile = Interface.Configurations.ConfigurationFileName;

    /// <summary>
    /// The separator of the checkout directory the server reports, and the local one.
    /// </summary>
    public const string ServerRepository = "/";

    public const string LocalRepository = "\\";
}
