namespace ObvoNor.Properties
{
    internal static class ResourceExtensions
    {
        /// <summary>
        /// The pack URI of an image resource of this assembly, from its relative path.
        /// </summary>
        internal static Uri GetUri(this string relativeUri) => new Uri(ObvoNor.Resources.ResourceHelper.GetIconString(relativeUri));
    }
}
