/*
 * Carries a test case's id, version and related requirement id as three plain strings; none of
 * them raises change notifications.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class CaseInfo
    {
        private string id;
        private string version;
        private string requirementId;

        public string Id
        {
            get => id;
            set => id = value;
        }

        public string Version
        {
            get => version;
            set => version = value;
        }

        public string RequirementId
        {
            get => requirementId;
            set => requirementId = value;
        }
    }
}
