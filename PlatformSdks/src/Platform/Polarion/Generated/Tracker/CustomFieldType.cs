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
    [XmlIncludeAttribute(typeof(EnumCustomFieldType))]
    public class CustomFieldType
    {
        private object defaultValueField;
        private string dependsOnField;
        private string descriptionField;
        private string idField;
        private bool multiField;
        private string nameField;
        private bool requiredField;
        private System.Xml.XmlQualifiedName typeField;

        [XmlElementAttribute()]
        public object defaultValue {
            get { return this.defaultValueField; }
            set { this.defaultValueField = value; }
        }

        [XmlElementAttribute()]
        public string dependsOn {
            get { return this.dependsOnField; }
            set { this.dependsOnField = value; }
        }

        [XmlElementAttribute()]
        public string description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
        public bool multi {
            get { return this.multiField; }
            set { this.multiField = value; }
        }

        [XmlElementAttribute()]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute()]
        public bool required {
            get { return this.requiredField; }
            set { this.requiredField = value; }
        }

        [XmlElementAttribute()]
        public System.Xml.XmlQualifiedName type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
}
