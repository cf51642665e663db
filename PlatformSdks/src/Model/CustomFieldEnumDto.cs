/*
 * Pairs an id with a name for one custom-field enum option.
 */
namespace PlatformSdks.Model
{
    public class CustomFieldEnumDto
    {
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
