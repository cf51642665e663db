using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    // Members carry no Order: without the service's WSDL their sequence is not known, and
    // unordered members are read by name, whatever order the server sends them in.
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Module
    {
        private EnumOptionId[] allowedWITypesField;
        private User authorField;
        private System.DateTime createdField;
        private bool createdFieldSpecified;
        private EnumOptionId derivedFromLinkRoleField;
        private Text homePageContentField;
        private string idField;
        private string moduleFolderField;
        private string moduleLocationField;
        private string moduleNameField;
        private Project projectField;
        private EnumOptionId statusField;
        private EnumOptionId structureLinkRoleField;
        private string titleField;
        private EnumOptionId typeField;
        private System.DateTime updatedField;
        private bool updatedFieldSpecified;
        private User updatedByField;
        private Custom[] customFieldsField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public EnumOptionId[] allowedWITypes {
            get { return this.allowedWITypesField; }
            set { this.allowedWITypesField = value; }
        }

        [XmlElementAttribute()]
        public User author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlElementAttribute()]
        public System.DateTime created {
            get { return this.createdField; }
            set { this.createdField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool createdSpecified {
            get { return this.createdFieldSpecified; }
            set { this.createdFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId derivedFromLinkRole {
            get { return this.derivedFromLinkRoleField; }
            set { this.derivedFromLinkRoleField = value; }
        }

        [XmlElementAttribute()]
        public Text homePageContent {
            get { return this.homePageContentField; }
            set { this.homePageContentField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
        public string moduleFolder {
            get { return this.moduleFolderField; }
            set { this.moduleFolderField = value; }
        }

        [XmlElementAttribute()]
        public string moduleLocation {
            get { return this.moduleLocationField; }
            set { this.moduleLocationField = value; }
        }

        [XmlElementAttribute()]
        public string moduleName {
            get { return this.moduleNameField; }
            set { this.moduleNameField = value; }
        }

        [XmlElementAttribute()]
        public Project project {
            get { return this.projectField; }
            set { this.projectField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId structureLinkRole {
            get { return this.structureLinkRoleField; }
            set { this.structureLinkRoleField = value; }
        }

        [XmlElementAttribute()]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlElementAttribute()]
        public System.DateTime updated {
            get { return this.updatedField; }
            set { this.updatedField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool updatedSpecified {
            get { return this.updatedFieldSpecified; }
            set { this.updatedFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public User updatedBy {
            get { return this.updatedByField; }
            set { this.updatedByField = value; }
        }

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Custom[] customFields {
            get { return this.customFieldsField; }
            set { this.customFieldsField = value; }
        }

        [XmlAttributeAttribute()]
        public string uri {
            get { return this.uriField; }
            set { this.uriField = value; }
        }

        [XmlAttributeAttribute()]
        public bool unresolvable {
            get { return this.unresolvableField; }
            set { this.unresolvableField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool unresolvableSpecified {
            get { return this.unresolvableFieldSpecified; }
            set { this.unresolvableFieldSpecified = value; }
        }
    }
}
