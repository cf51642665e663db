using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Category
    {
        private Text descriptionField;
        private string idField;
        private string nameField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public Text description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute(Order=1)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute(Order=2)]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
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
