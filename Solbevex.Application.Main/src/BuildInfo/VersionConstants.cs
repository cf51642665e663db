/*
 * Holds the product, framework and file version strings as compile-time constants.
 */
namespace BuildInfo
{
    internal class VersionConstants
    {
        #region Version
        internal const string ProductVersion = "6.7.0.0";
        internal const string FrameworkVersion = "6.0.0.0";
        internal const string FileVersion = "2.0.150.0";
        #endregion

    }
}
