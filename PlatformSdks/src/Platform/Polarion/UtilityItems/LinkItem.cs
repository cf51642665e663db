/*
 * Holds an immutable name-and-URL pair that the constructor fixes once.
 */
namespace PlatformSdks.Platform.Polarion.UtilityItems
{
    public sealed class LinkItem
    {
        public string Name { get; }

        public string URL { get; }

        public LinkItem(string name, string url)
        {
            Name = name;
            URL = url;
        }
    }
}
