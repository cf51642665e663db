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
    public class TimePoint
    {
        private bool closedField;
        private bool closedFieldSpecified;
        private System.DateTime dateField;
        private bool dateFieldSpecified;
        private Text descriptionField;
        private string idField;
        private string nameField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute()]
        public bool closed {
            get { return this.closedField; }
            set { this.closedField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool closedSpecified {
            get { return this.closedFieldSpecified; }
            set { this.closedFieldSpecified = value; }
        }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool dateSpecified {
            get { return this.dateFieldSpecified; }
            set { this.dateFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public Text description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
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
