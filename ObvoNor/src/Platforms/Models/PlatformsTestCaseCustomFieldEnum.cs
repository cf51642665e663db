/*
 * One selectable option of a custom test case field, made up of an id and a display name. Both
 * raise change notifications through Set.
 */
using System.Xml.Serialization;
using Caliburn.Micro;

namespace ObvoNor.Modules.Platforms.Models
{
    public class PlatformsTestCaseCustomFieldEnum : PropertyChangedBase
    {
        private string id;
        public string Id
        {
            get => id;
            set => Set(ref id, value);
        }


        private string name;
        public string Name
        {
            get => name;
            set => Set(ref name, value);
        }
    }
}
