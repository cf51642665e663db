/*
 * Looks up document extension strings from the resource manager by key for the current
 * resourceCulture, with some exposed as properties and others as methods.
 */
namespace ObvoNor.Properties
{
    /// <summary>
    /// The document extensions; each one is the contract name its editor is exported under.
    /// </summary>
    internal partial class FileExtensions
    {
        internal static string CaseFileExtension => ResourceManager.GetString(nameof(CaseFileExtension), resourceCulture);

        internal static string TsXml => ResourceManager.GetString(nameof(TsXml), resourceCulture);

        /// <summary>
        /// Forwards to CaseFileExtension, so both names give the same lookup.
        /// </summary>
        internal static string CaseFileExtenstion() => CaseFileExtension;

        /// <summary>
        /// The key is written as a literal because it differs from this method's name.
        /// </summary>
        internal static string ConstantFileExtenstion() => ResourceManager.GetString("ConstantFileExtension", resourceCulture);

        internal static string MappingFileExtension() => ResourceManager.GetString(nameof(MappingFileExtension), resourceCulture);

        internal static string TsConfigFileExtenstion() => ResourceManager.GetString("TsConfigFileExtension", resourceCulture);
    }
}
