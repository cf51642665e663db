using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    // Members carry no Order: without the service's WSDL their sequence is not known, and
    // unordered members are read by name, whatever order the server sends them in.
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/ProjectWebService-types")]
    public class Project
    {
        private bool activeField;
        private bool activeFieldSpecified;
        private string colorField;
        private Text descriptionField;
        private System.DateTime finishField;
        private bool finishFieldSpecified;
        private string iconField;
        private string idField;
        private User leadField;
        private string locationField;
        private System.DateTime lockWorkRecordsDateField;
        private bool lockWorkRecordsDateFieldSpecified;
        private string nameField;
        private string projectGroupURIField;
        private System.DateTime startField;
        private bool startFieldSpecified;
        private string trackerPrefixField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute()]
        public bool active {
            get { return this.activeField; }
            set { this.activeField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool activeSpecified {
            get { return this.activeFieldSpecified; }
            set { this.activeFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string color {
            get { return this.colorField; }
            set { this.colorField = value; }
        }

        [XmlElementAttribute()]
        public Text description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime finish {
            get { return this.finishField; }
            set { this.finishField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool finishSpecified {
            get { return this.finishFieldSpecified; }
            set { this.finishFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string icon {
            get { return this.iconField; }
            set { this.iconField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
        public User lead {
            get { return this.leadField; }
            set { this.leadField = value; }
        }

        [XmlElementAttribute()]
        public string location {
            get { return this.locationField; }
            set { this.locationField = value; }
        }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime lockWorkRecordsDate {
            get { return this.lockWorkRecordsDateField; }
            set { this.lockWorkRecordsDateField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lockWorkRecordsDateSpecified {
            get { return this.lockWorkRecordsDateFieldSpecified; }
            set { this.lockWorkRecordsDateFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute()]
        public string projectGroupURI {
            get { return this.projectGroupURIField; }
            set { this.projectGroupURIField = value; }
        }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime start {
            get { return this.startField; }
            set { this.startField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool startSpecified {
            get { return this.startFieldSpecified; }
            set { this.startFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string trackerPrefix {
            get { return this.trackerPrefixField; }
            set { this.trackerPrefixField = value; }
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
